using System.Windows.Forms;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmNewVersion : frmBase
    {
    }
}
