using System.Windows.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{

    public partial class frmNoSubscriptionInvites : frmBase
    {
    }
}
