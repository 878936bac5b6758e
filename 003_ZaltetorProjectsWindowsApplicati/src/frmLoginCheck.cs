/*
 * Declares a small form whose DataGridView has two text columns, placed beside a label, a picture
 * box and one button; all of these controls can be reached from elsewhere in the assembly.
 */
using System.Windows.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{

    public partial class frmLoginCheck : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.DataGridView dataGridView1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Button button1;
    }
}
