/*
 * Declares the controls of the user-picker form: two CheckedListBoxes, each beside a combo box,
 * with four link labels, three Krypton buttons, labels and a timer. A CheckedListBox keeps checked
 * items and selected items apart, so code that reads the choice must use CheckedItems rather than
 * SelectedItems.
 */
using System.Windows.Forms;
using System.Threading;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmSelectUsers : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        /// <summary>
        /// By default the first click selects an item and a second click toggles its check mark,
        /// unless CheckOnClick is set.
        /// </summary>
        internal System.Windows.Forms.CheckedListBox checkedListBox1;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.Label label2;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        internal System.Windows.Forms.ComboBox comboBox2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.CheckedListBox checkedListBox2;
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.LinkLabel linkLabel2;
        internal System.Windows.Forms.LinkLabel linkLabel3;
        internal System.Windows.Forms.LinkLabel linkLabel4;
        internal System.Windows.Forms.Label label5;
        /// <summary>
        /// Ticks on the UI thread, so its handler may update both lists without marshalling.
        /// </summary>
        internal System.Windows.Forms.Timer timer1;
    }
}
