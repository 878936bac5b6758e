/*
 * Declares the controls and state of the profile editor: seven text boxes with labels, a check
 * box, six link labels and four Krypton buttons over three panels, plus a KryptonManager. It also
 * has two state fields, the bool m_bChanged and the string m_strData; both are internal, so the
 * rest of the assembly can reach them.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.Libraries.YouTubeLib;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmProfile : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal bool m_bChanged;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox textBox2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox textBox3;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox textBox4;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox textBox5;
        /// <summary>
        /// Checked is a plain bool unless ThreeState is set, in which case CheckState can also be
        /// Indeterminate.
        /// </summary>
        internal System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        /// <summary>
        /// Null until assigned, so calling a member on it before then throws
        /// NullReferenceException.
        /// </summary>
        internal string m_strData;
        /// <summary>
        /// A KryptonManager's palette settings apply to Krypton controls across the application,
        /// not only this form, so changing them here restyles other open forms as well.
        /// </summary>
        internal ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox textBox6;
        internal System.Windows.Forms.TextBox textBox7;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.LinkLabel linkLabel2;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        internal System.Windows.Forms.LinkLabel linkLabel3;
        internal System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.LinkLabel linkLabel4;
        internal System.Windows.Forms.Label label10;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
        internal System.Windows.Forms.LinkLabel linkLabel5;
        internal System.Windows.Forms.LinkLabel linkLabel6;
    }
}
