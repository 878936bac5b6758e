/*
 * Declares the controls of the bulk-sending status form: a tab control with two pages, group
 * boxes, a two-column DataGridView with a context menu of four items and a separator, and four
 * Krypton buttons. It also holds two SendDelayControls, a check box, two radio buttons, a text box
 * and labels. A NotifyIcon and a WinForms timer sit beside them; the timer ticks on the UI thread,
 * so its handler can refresh the grid directly.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls;
using Infragistics.Win.Misc;
using System.ComponentModel;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmSendingStatus : frmBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A NotifyIcon appears in the notification area only while Visible is true and stays there
        /// until it is hidden or disposed, so it has to be disposed when the form closes or a stale
        /// icon remains.
        /// </summary>
        internal System.Windows.Forms.NotifyIcon notifyIcon1;
        internal System.Windows.Forms.Timer timer1;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Label label1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its two columns, dataGridViewTextBoxColumn1 and dataGridViewTextBoxColumn2, are both
        /// text columns, so each cell shows its value as a string.
        /// </summary>
        internal System.Windows.Forms.DataGridView dataGridView1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        /// <summary>
        /// A ContextMenuStrip appears only on controls whose ContextMenuStrip property points to
        /// it.
        /// </summary>
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        /// <summary>
        /// Controls on a TabPage that is not selected still exist and keep their values, so
        /// settings on the second tab stay readable while the first is shown.
        /// </summary>
        internal System.Windows.Forms.TabControl tabControl1;
        internal System.Windows.Forms.TabPage tabPage1;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.PictureBox pictureBox2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TabPage tabPage2;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        /// <summary>
        /// sendDelayControl1 and sendDelayControl2 are separate instances of the same control, and
        /// each keeps its own state.
        /// </summary>
        internal Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls.SendDelayControl sendDelayControl1;
        internal System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.RadioButton radioButton1;
        internal System.Windows.Forms.RadioButton radioButton2;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.Label label9;
        internal Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls.SendDelayControl sendDelayControl2;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label11;
    }
}
