using System.Windows.Forms;
using PluginServices;
using ColdDay.NET;
using ColdDay.NET.MsgBox;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmMessages : frmBase
    {
    }
}
