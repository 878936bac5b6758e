/*
 * Declares the controls of the stored-message editor: two combo boxes, a list box, three text
 * boxes, nine plain buttons and three Krypton buttons. These sit on three panels and two
 * FlowLayoutPanels, together with labels, link labels and a picture box. No data fields live here,
 * so the form's state is whatever its controls hold.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Xml.Serialization;
using System.Data.SqlServerCe;
using Zaltetor.Projects.Libraries.YouTubeLib;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmManageMessages : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// comboBox1 and comboBox2 each keep their own selection; SelectedIndex is -1 and
        /// SelectedItem is null until an item is chosen.
        /// </summary>
        internal System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.Button button2;
        /// <summary>
        /// Items are plain objects, and the list shows each one's ToString result unless
        /// DisplayMember is set.
        /// </summary>
        internal System.Windows.Forms.ListBox listBox1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Button button3;
        internal System.Windows.Forms.Button button4;
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.TextBox textBox2;
        internal System.Windows.Forms.TextBox textBox3;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Button button5;
        internal System.Windows.Forms.Button button6;
        internal System.Windows.Forms.Button button7;
        internal System.Windows.Forms.Panel panel1;
        /// <summary>
        /// A FlowLayoutPanel places its children one after another in the order they are added, so
        /// adding controls in a different order changes the layout.
        /// </summary>
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.ComboBox comboBox2;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.Button button8;
        internal System.Windows.Forms.Label label8;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal System.Windows.Forms.Button button9;
        internal System.Windows.Forms.Label label9;
        /// <summary>
        /// Arranges its own children in the same way as flowLayoutPanel1, independently of it.
        /// </summary>
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        internal System.Windows.Forms.Panel panel3;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.LinkLabel linkLabel2;
        internal System.Windows.Forms.PictureBox pictureBox1;
    }
}
