using System.Windows.Forms;
using PluginServices;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using ColdDay.NET.MsgBox;
using System.Data.SqlServerCe;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Google.GData.YouTube;
using System.Web.UI.WebControls;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmManageAccounts : frmBase
    {
    }
}
