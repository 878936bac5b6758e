/*
 * Declares the controls and state of the action-history form as assembly-visible fields, so other
 * partial parts of frmHistory and other code in the assembly can reach them directly. The layout
 * gathers twelve radio buttons, two date pickers, a plain DataGridView, a save-file dialog, and
 * Krypton and plain buttons on panels and a group box. One public field, _UserActionType, holds
 * the action type the form works with.
 */
using YouTubeLib = Zaltetor.Projects.Libraries.YouTubeLib;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Web;
using System.Security.Cryptography;
using Zaltetor.Projects.Libraries.YouTubeLib;
using System.Xml.Serialization;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmHistory : frmBase
    {
        /// <summary>
        /// Designer container for the form's non-visual components; it is private, so only
        /// frmHistory's own code reaches it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Starts as UserActionTypes.All; because the field is public, a caller can set another
        /// value on the instance before showing it.
        /// </summary>
        public YouTubeLib.UserActionTypes _UserActionType = YouTubeLib.UserActionTypes.All;

        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.RadioButton radioButton1;
        internal System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// The dialog only returns a chosen path; the form's code still has to write the file.
        /// </summary>
        internal System.Windows.Forms.SaveFileDialog saveFileDialog1;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.RadioButton radioButton3;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal System.Windows.Forms.DateTimePicker dateTimePicker1;
        internal System.Windows.Forms.DateTimePicker dateTimePicker2;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.RadioButton radioButton4;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.RadioButton radioButton5;
        internal System.Windows.Forms.RadioButton radioButton6;
        internal System.Windows.Forms.RadioButton radioButton7;
        internal System.Windows.Forms.RadioButton radioButton8;
        internal System.Windows.Forms.RadioButton radioButton9;
        internal System.Windows.Forms.RadioButton radioButton10;
        internal System.Windows.Forms.Label label4;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        internal System.Windows.Forms.Button button2;
        internal System.Windows.Forms.DataGridView dataGridView1;
        internal System.Windows.Forms.RadioButton radioButton11;
        internal System.Windows.Forms.RadioButton radioButton12;
    }
}
