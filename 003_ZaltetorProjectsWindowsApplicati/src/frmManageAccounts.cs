/*
 * Declares the controls of the account-management form: two combo boxes, two group boxes holding
 * three radio buttons and three check boxes, two Krypton buttons, a tooltip provider and a timer.
 * Radio buttons exclude each other only within the same container, so the group box that holds
 * each one decides which choices are exclusive.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Data.SqlServerCe;
using Zaltetor.Projects.Libraries.YouTubeLib;
using System.Web.UI.WebControls;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmManageAccounts : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.ComboBox comboBox2;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// Ticks on the UI thread, so its handler can update the combo boxes without marshalling.
        /// </summary>
        internal System.Windows.Forms.Timer timer1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal System.Windows.Forms.Label label2;
        /// <summary>
        /// One ToolTip component serves every control on the form; each control's text is set
        /// separately through SetToolTip.
        /// </summary>
        internal System.Windows.Forms.ToolTip toolTip1;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.RadioButton radioButton1;
        internal System.Windows.Forms.RadioButton radioButton2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.CheckBox checkBox2;
        internal System.Windows.Forms.RadioButton radioButton3;
        internal System.Windows.Forms.CheckBox checkBox3;
    }
}
