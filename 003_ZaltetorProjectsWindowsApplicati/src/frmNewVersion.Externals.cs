using System.Windows.Forms;
using PluginServices;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Data.SqlServerCe;
using Google.GData.YouTube;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmNewVersion : frmBase
    {
    }
}
