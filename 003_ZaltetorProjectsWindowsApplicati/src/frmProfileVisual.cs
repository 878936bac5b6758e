/*
 * Declares the controls of a visual profile form: a picture box on nested KryptonPanels with a
 * plain panel, a link label, a label and one Krypton button, plus a KryptonManager.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmProfileVisual : frmBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Its palette settings reach Krypton controls across the whole application, not only this
        /// form.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Panel panel1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.Label label1;
    }
}
