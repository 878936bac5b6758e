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
        public string PhoneResponse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {

                if (this.DialogResult == DialogResult.OK)
                {
                    if (rdoFirstOption.Checked == true)
                    {
                        return txtFirstOption.Text;
                    }
                    else if (rdoSecondOption.Checked == true)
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
                    if (rdoFirstOption.Checked == true)
                    {
                        return txtFirstOption.Text;
                    }
                    else if (rdoSecondOption.Checked == true)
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
                    if (rdoFirstOption.Checked == true)
                    {
                        return txtFirstOption.Text;
                    }
                    else if (rdoSecondOption.Checked == true)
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
                    if (rdoFirstOption.Checked == true)
                    {
                        return txtFirstOption.Text;
                    }
                    else if (rdoSecondOption.Checked == true)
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
