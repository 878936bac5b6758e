using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls;
using Infragistics.Win.Misc;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmSendingStatus : frmBase
    {
    }
}
