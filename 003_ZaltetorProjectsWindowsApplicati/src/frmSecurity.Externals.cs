using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmSecurity : KryptonForm
    {
    }
}
