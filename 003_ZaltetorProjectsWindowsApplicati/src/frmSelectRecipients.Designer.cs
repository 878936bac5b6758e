using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public class frmSelectRecipients : frmBase
    {
        private System.ComponentModel.IContainer components;
        public int SharedVideoId;
        internal ComboBox comboBox1;
        internal ComboBox comboBox2;
        internal Label label1;
        internal LinkLabel linkLabel1;
        internal LinkLabel linkLabel2;
        internal Label label2;
        internal CheckBox checkBox1;
        internal ComboBox comboBox3;
        internal Label label3;
        internal CheckBox checkBox2;
        internal CheckBox checkBox3;
        internal Button button1;
        internal Zaltetor.Projects.Libraries.YouTubeLib.UserActionTypes actionType;
        internal bool statusFlag1;
        internal Label label4;
        internal LinkLabel linkLabel3;
        internal LinkLabel linkLabel4;
        internal ComboBox comboBox4;
        internal KryptonPanel kryptonPanel1;
        internal KryptonButton kryptonButton1;
        internal KryptonButton kryptonButton2;
        internal TrackBar trackBar1;
        internal Label label5;
        internal Label label6;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        internal RadioButton radioButton1;
        internal RadioButton radioButton2;
        internal Label label7;
        internal System.Collections.Generic.List<string> nameList;
        internal RadioButton radioButton3;
        internal DataGridView dataGridView1;
        internal CheckBox checkBox4;
        internal Label label8;
        internal LinkLabel linkLabel5;
        internal ToolTip toolTip1;
        internal Panel panel1;
        internal Label label9;
        internal CheckedListBox chkLists;
        internal Button button2;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        internal bool statusFlag2;

        public frmSelectRecipients()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.chkLists = new CheckedListBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            this.chkLists.CheckOnClick = true;
            this.chkLists.Location = new System.Drawing.Point(12, 12);
            this.chkLists.Name = "chkLists";
            this.chkLists.Size = new System.Drawing.Size(236, 124);
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(12, 145);
            this.button1.Name = "button1";
            this.button1.Text = "OK";
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(93, 145);
            this.button2.Name = "button2";
            this.button2.Text = "Cancel";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(260, 180);
            this.Controls.Add(this.chkLists);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Name = "frmSelectRecipients";
            this.Text = "Select Recipients";
            this.ResumeLayout(false);
        }
        public string SelectedList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (chkLists.CheckedIndices.Count > 0)
                {
                    string result = "";
                    for (int i = 0; i <= chkLists.CheckedItems.Count - 1; i++)
                    {
                        result += chkLists.CheckedItems[i] + ",";
                    }
                    return result.Remove(result.Length - 1);
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
