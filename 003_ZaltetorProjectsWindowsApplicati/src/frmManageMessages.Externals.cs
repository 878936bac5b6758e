using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Xml.Serialization;
using System.Data.SqlServerCe;
using Zaltetor.Projects.Libraries.YouTubeLib;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmManageMessages : frmBase
    {
    }
}
