/*
 * Declares a form that shows web content in a WebBrowser, with a picture box and labels on panels
 * and one Krypton button.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmRegister : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// Loads pages asynchronously; DocumentCompleted marks the point at which a page is ready
        /// to read.
        /// </summary>
        internal System.Windows.Forms.WebBrowser webBrowser1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label2;
    }
}
