using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.TubeToolboxWebservicesSecure;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmLogin : frmBase
    {
    }
}
