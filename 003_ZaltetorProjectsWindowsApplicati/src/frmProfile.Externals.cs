using System.Windows.Forms;
using PluginServices;
using Google.GData.YouTube;
using ColdDay.NET;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.Libraries.YouTubeLib;
using ColdDay.NET.MsgBox;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmProfile : frmBase
    {
    }
}
