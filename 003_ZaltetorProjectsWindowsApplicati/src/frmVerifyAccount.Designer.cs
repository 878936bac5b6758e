using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public class frmVerifyAccount : frmBase
    {
        private System.ComponentModel.IContainer components;
        internal PictureBox pictureBox1;
        internal Label label1;
        internal LinkLabel linkLabel1;
        internal RadioButton rdoFirstOption;
        internal TextBox txtFirstOption;
        internal TextBox txtSecondOption;
        internal RadioButton rdoSecondOption;
        internal Label label2;
        internal Button button1;
        internal Label label3;
        internal Button button2;

        public frmVerifyAccount()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.rdoFirstOption = new RadioButton();
            this.txtFirstOption = new TextBox();
            this.rdoSecondOption = new RadioButton();
            this.txtSecondOption = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            this.rdoFirstOption.Location = new System.Drawing.Point(12, 12);
            this.rdoFirstOption.Name = "rdoFirstOption";
            this.txtFirstOption.Location = new System.Drawing.Point(130, 12);
            this.txtFirstOption.Name = "txtFirstOption";
            this.rdoSecondOption.Location = new System.Drawing.Point(12, 40);
            this.rdoSecondOption.Name = "rdoSecondOption";
            this.txtSecondOption.Location = new System.Drawing.Point(130, 40);
            this.txtSecondOption.Name = "txtSecondOption";
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(12, 75);
            this.button1.Name = "button1";
            this.button1.Text = "OK";
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(93, 75);
            this.button2.Name = "button2";
            this.button2.Text = "Cancel";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(260, 110);
            this.Controls.Add(this.rdoFirstOption);
            this.Controls.Add(this.txtFirstOption);
            this.Controls.Add(this.rdoSecondOption);
            this.Controls.Add(this.txtSecondOption);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Name = "frmVerifyAccount";
            this.Text = "Verify Account";
            this.ResumeLayout(false);
        }
        public string PhoneResponse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {

                if (this.DialogResult == DialogResult.OK)
                {
                    if (rdoFirstOption.Checked)
                    {
                        return txtFirstOption.Text;
                    }
                    else if (rdoSecondOption.Checked)
                    {
                        return txtSecondOption.Text;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        public string EmailResponse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    if (rdoFirstOption.Checked)
                    {
                        return txtFirstOption.Text;
                    }
                    else if (rdoSecondOption.Checked)
                    {
                        return txtSecondOption.Text;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        public string SecurityResponse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    if (rdoFirstOption.Checked)
                    {
                        return txtFirstOption.Text;
                    }
                    else if (rdoSecondOption.Checked)
                    {
                        return txtSecondOption.Text;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        public string MapResponse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    if (rdoFirstOption.Checked)
                    {
                        return txtFirstOption.Text;
                    }
                    else if (rdoSecondOption.Checked)
                    {
                        return txtSecondOption.Text;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
