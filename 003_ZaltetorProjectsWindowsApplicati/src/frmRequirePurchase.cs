/*
 * Declares a notice form with three labels, three plain buttons and a picture box on a
 * KryptonPanel and a plain panel, and no other state.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmRequirePurchase : frmBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A button's outcome reaches the caller only through its Click handler or a DialogResult
        /// set on it.
        /// </summary>
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.Button button2;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Button button3;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.PictureBox pictureBox1;
    }
}
