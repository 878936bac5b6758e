using System.Windows.Forms;
using PluginServices;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using ColdDay.NET.MsgBox;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmProxyAccounts : frmBase
    {
    }
}
