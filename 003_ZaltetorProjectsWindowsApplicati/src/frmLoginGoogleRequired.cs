/*
 * Declares the controls of a notice form: nine labels, one link label and a single Krypton button
 * on a KryptonPanel, with no data fields.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmLoginGoogleRequired : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        /// <summary>
        /// A LinkLabel does nothing when clicked unless a LinkClicked handler is attached to it.
        /// </summary>
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label9;
    }
}
