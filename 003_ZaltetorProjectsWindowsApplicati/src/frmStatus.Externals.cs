using System.Windows.Forms;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Web.Security;
using Zaltetor.Projects.Libraries.YouTubeLib;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmStatus : frmBase
    {
    }
}
