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
