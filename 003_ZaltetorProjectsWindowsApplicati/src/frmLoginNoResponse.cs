/*
 * Declares the controls of a notice form: eight labels, two link labels and one Krypton button on
 * a KryptonPanel, with no fields of its own that carry data.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmLoginNoResponse : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.Label label2;
        /// <summary>
        /// Like linkLabel2, a click has an effect only through a LinkClicked handler attached to
        /// it.
        /// </summary>
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.LinkLabel linkLabel2;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
    }
}
