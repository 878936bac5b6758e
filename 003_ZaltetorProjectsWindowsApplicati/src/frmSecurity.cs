/*
 * Declares a form built directly on KryptonForm rather than frmBase. It holds a picture box, a
 * label and one button on a KryptonPanel, plus a KryptonManager.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmSecurity : KryptonForm
    {
        internal System.ComponentModel.IContainer components;
        internal ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.Label label1;
    }
}
