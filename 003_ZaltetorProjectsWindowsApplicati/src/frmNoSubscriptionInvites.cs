/*
 * Declares a small notice form with one label, one text box and one button on a KryptonPanel, and
 * no data fields of its own.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmNoSubscriptionInvites : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.TextBox textBox1;
    }
}
