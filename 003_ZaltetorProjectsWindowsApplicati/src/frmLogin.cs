/*
 * Declares the state of the login form, which pairs its controls with a background Thread, a
 * ThreadMethods helper and a TubeToolboxService instance. The login thread runs apart from the UI
 * thread, so anything it reports back through m_DelegateThreadFinished or m_strMessage must reach
 * the controls on the UI thread, as WinForms requires. LoginState names three states, and
 * LoginResult carries one of them with a message string.
 */
using System.Windows.Forms;
using System.Threading;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.TubeToolboxWebservicesSecure;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmLogin : frmBase
    {

        /// <summary>
        /// Null until assigned, so invoking it without a null check throws NullReferenceException;
        /// because it is public, the code that creates the form can set it.
        /// </summary>
        public DelegateThreadFinished m_DelegateThreadFinished = null;

        private System.ComponentModel.IContainer components;

        internal bool m_bLoggingIn;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.LinkLabel linkLabel2;
        internal System.Windows.Forms.LinkLabel linkLabel3;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.LinkLabel linkLabel4;
        internal System.Windows.Forms.LinkLabel linkLabel5;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.PictureBox pictureBox2;
        internal System.Windows.Forms.PictureBox pictureBox3;
        internal System.Windows.Forms.PictureBox pictureBox4;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.PictureBox pictureBox5;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        internal System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.LinkLabel linkLabel6;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.LinkLabel linkLabel7;
        /// <summary>
        /// A WinForms Timer raises Tick on the UI thread, so its handler may touch controls
        /// directly, unlike code running on m_LoginThread.
        /// </summary>
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.PictureBox pictureBox6;
        /// <summary>
        /// Runs on its own thread, so its code must not touch the form's controls directly, because
        /// WinForms controls belong to the thread that created them.
        /// </summary>
        internal System.Threading.Thread m_LoginThread;
        internal Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes.ThreadMethods m_ThreadMethods;
        internal Zaltetor.Projects.WindowsApplications.TubeToolbox.TubeToolboxWebservicesSecure.TubeToolboxService m_Service;
        internal string m_strMessage;
        internal System.Windows.Forms.TextBox textBox1;
        internal ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.LinkLabel linkLabel8;
        internal System.Windows.Forms.Label label7;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.PictureBox pictureBox7;
        internal System.Windows.Forms.CheckBox checkBox2;
        internal System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.PictureBox pictureBox8;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label12;

        /// <summary>
        /// Backed by the int values Success = 0, Failed = 1 and NoResponse = 2, so Success is also
        /// the enum's default value.
        /// </summary>
        private enum LoginState
        {
            Success,
            Failed,
            NoResponse
        }

        /// <summary>
        /// A value type: default(LoginResult) has State set to Success, the zero value, and Message
        /// set to null, and a copy made on assignment does not share later changes.
        /// </summary>
        private struct LoginResult
        {
            private LoginState State;
            internal string Message;
        }
    }
}
