/*
 * Declares the controls of the group-management form: two list boxes, two combo boxes, a text box,
 * nine Krypton buttons, four link labels, a check box, a tooltip and a timer. It also has one
 * public flag, Changed, which whoever showed the form can read after it closes.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Infragistics.Win.UltraWinTabControl;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmManageGroups : frmBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Starts false, so a form closed before anything sets it reports no change.
        /// </summary>
        public bool Changed = false;

        /// <summary>
        /// listBox1 and listBox2 are separate controls; each keeps its own Items and SelectedIndex,
        /// and SelectedIndex is -1 when nothing is selected.
        /// </summary>
        internal System.Windows.Forms.ListBox listBox1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.ToolTip toolTip1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        internal System.Windows.Forms.Label label1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.LinkLabel linkLabel2;
        internal System.Windows.Forms.LinkLabel linkLabel3;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton5;
        /// <summary>
        /// Ticks on the UI thread, so its handler can touch the lists directly.
        /// </summary>
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Label label4;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton6;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton7;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton8;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton9;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.ListBox listBox2;
        internal System.Windows.Forms.ComboBox comboBox2;
        internal System.Windows.Forms.LinkLabel linkLabel4;
    }
}
