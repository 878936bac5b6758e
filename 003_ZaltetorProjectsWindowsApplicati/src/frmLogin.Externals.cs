using System.Windows.Forms;
using PluginServices;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Google.GData.YouTube;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.TubeToolboxWebservicesSecure;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmLogin : frmBase
    {
    }
}
