/*
 * Declares the controls of the form that edits comment and message text: seven text boxes across
 * two group boxes, a combo box, six Krypton buttons, labels, a timer and a KryptonPanel.
 * ChangesMade is public, so the code that opened the form can read it afterwards. MessageTypes
 * names the two kinds of text, Comments and Messages.
 */
using System.Windows.Forms;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmMessages : frmBase
    {
        /// <summary>
        /// Starts false, so a form closed before anything sets it reports no changes.
        /// </summary>
        public bool ChangesMade = false;

        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.TextBox textBox2;
        internal System.Windows.Forms.TextBox textBox3;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox textBox4;
        internal System.Windows.Forms.TextBox textBox5;
        internal System.Windows.Forms.Label label6;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
        internal System.Windows.Forms.Label label7;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label8;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton5;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton6;
        internal System.Windows.Forms.Label label9;
        /// <summary>
        /// Ticks on the UI thread, so its handler may read and write the text boxes directly.
        /// </summary>
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox textBox6;
        internal System.Windows.Forms.TextBox textBox7;

        /// <summary>
        /// Comments is 0 and Messages is 1, so an unassigned MessageTypes field holds Comments.
        /// </summary>
        public enum MessageTypes
        {
            Comments,
            Messages
        }
    }
}
