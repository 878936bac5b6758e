/*
 * Declares a proxy dialog derived from frmBase and exposes what the user chose. SelectedIP is a
 * public field that a caller can read once the dialog closes. UseIP reports whether chkUseIP is
 * ticked.
 */
using System;

using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public class frmProxy : frmBase
    {
        private System.ComponentModel.IContainer components;
        public Zaltetor.Projects.Libraries.YouTubeLib.Data.IP SelectedIP;
        internal Label label1;
        internal Label label2;
        internal ComboBox comboBox1;
        internal TextBox textBox1;
        internal Button button1;
        internal Button button2;
        internal Label label3;
        internal TextBox textBox2;
        internal Label label4;
        internal TextBox textBox3;
        internal Label label5;
        internal KryptonPanel kryptonPanel1;
        internal Label label6;
        internal KryptonPanel kryptonPanel2;
        internal CheckBox chkUseIP;

        public frmProxy()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.chkUseIP = new CheckBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            this.chkUseIP.Location = new System.Drawing.Point(12, 12);
            this.chkUseIP.Name = "chkUseIP";
            this.chkUseIP.Text = "Use this IP";
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(12, 45);
            this.button1.Name = "button1";
            this.button1.Text = "OK";
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(93, 45);
            this.button2.Name = "button2";
            this.button2.Text = "Cancel";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(200, 80);
            this.Controls.Add(this.chkUseIP);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Name = "frmProxy";
            this.Text = "Proxy";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Reads the check box directly. Any exception thrown while reading, such as the
        /// NullReferenceException raised when chkUseIP is still null, is swallowed and reported as
        /// false, so this getter never throws to its caller.
        /// </summary>
        public bool UseIP
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                try
                {
                    return chkUseIP.Checked;
                }
                catch (Exception ex)
                {                   
                    return false;
                }
            }
        }
    }
}
