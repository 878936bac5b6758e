/*
 * Declares the controls of a notice form that shows content in a WebBrowser, with labels, a
 * picture box and one Krypton button on panels.
 */
using System.Windows.Forms;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmNewVersion : frmBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hosts the Internet Explorer engine and loads pages asynchronously; DocumentCompleted
        /// fires only once a page has loaded, so the document read before then is incomplete.
        /// </summary>
        internal System.Windows.Forms.WebBrowser webBrowser1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
    }
}
