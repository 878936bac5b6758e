/*
 * Declares the controls of the contact-import form and two public result fields. A combo box, two
 * text boxes, four radio buttons and an OpenFileDialog make up the inputs. GroupChangedId and
 * DidImport are plain fields that whoever holds the form can read once it closes.
 */
using System.Web;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmImport : frmBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Defaults to 0 when nothing assigns it.
        /// </summary>
        public int GroupChangedId;
        /// <summary>
        /// Defaults to false, so a form closed before anything sets it reads false.
        /// </summary>
        public bool DidImport;

        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// The dialog only picks a path; the form's code still has to open and read the file.
        /// </summary>
        internal System.Windows.Forms.OpenFileDialog openFileDialog1;
        internal System.Windows.Forms.Panel panel1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.RadioButton radioButton1;
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal System.Windows.Forms.RadioButton radioButton2;
        internal System.Windows.Forms.RadioButton radioButton3;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.TextBox textBox2;
        internal System.Windows.Forms.RadioButton radioButton4;
    }
}
