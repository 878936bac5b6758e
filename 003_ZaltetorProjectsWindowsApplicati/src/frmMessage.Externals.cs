using System.Windows.Forms;
using PluginServices;
using ColdDay.NET.MsgBox;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmMessage : frmBase
    {
    }
}
