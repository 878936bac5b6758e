/*
 * Declares the controls and one flag of the video-picker form: a DataGridView, a TrackBar, a
 * NumericUpDown, three radio buttons, two combo boxes, three Krypton buttons and a context menu,
 * over three panels and a KryptonPanel. m_bSomethingSelected is an internal bool that other code
 * in the assembly can read or set.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.Libraries.YouTubeLib;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmSelectVideos : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        /// <summary>
        /// Value is an int kept between Minimum and Maximum; setting it outside that range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal System.Windows.Forms.TrackBar trackBar1;
        internal System.Windows.Forms.Panel panel3;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.Label label4;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        internal System.Windows.Forms.DataGridView dataGridView1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.RadioButton radioButton1;
        internal System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// Value is a decimal bounded by Minimum and Maximum, which default to 0 and 100; setting
        /// Value outside them throws ArgumentOutOfRangeException.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown numericUpDown1;
        internal System.Windows.Forms.RadioButton radioButton3;
        internal System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.ComboBox comboBox2;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;

        internal bool m_bSomethingSelected;
    }
}
