using System.Windows.Forms;
using Google.GData.YouTube;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Web.Security;
using Zaltetor.Projects.Libraries.YouTubeLib;
using PluginServices;
using ColdDay.NET.MsgBox;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmStatus : frmBase
    {
    }
}
