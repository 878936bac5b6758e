using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public class frmVerify2Step : frmBase
    {
        private System.ComponentModel.IContainer components;
        internal PictureBox pictureBox1;
        internal Label label1;
        internal LinkLabel linkLabel1;
        internal TextBox txtVerificationCode;
        internal Button button1;
        internal Label label2;
        internal Button button2;

        public frmVerify2Step()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtVerificationCode = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            this.txtVerificationCode.Location = new System.Drawing.Point(12, 12);
            this.txtVerificationCode.Name = "txtVerificationCode";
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
            this.Controls.Add(this.txtVerificationCode);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Name = "frmVerify2Step";
            this.Text = "2-Step Verification";
            this.ResumeLayout(false);
        }
        public string VerificationResponse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    return txtVerificationCode.Text;
                }
                else { return null; }
            }
        }
    }
}
