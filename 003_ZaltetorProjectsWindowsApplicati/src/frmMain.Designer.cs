using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabControl;
using Zaltetor.Components.Logging;
using Zaltetor.Projects.Libraries.ZaltetorLib.Web;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.TubeToolboxWebservicesSecure;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    partial class frmMain
    {
        public string SelectedVideoID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {

                try
                {

                    foreach (DataGridViewRow selectedRow in dataGridVideos.SelectedRows)
                    {
                        return selectedRow.Cells["ID"].Value.ToString();

                    }
                    return "";
                }
                catch (Exception ex)
                {
                    LogEngine.Log("Trying to get SelectedVideoID. Command used: " + SelectedVideoDetails.ID, "frmMain", LogTypes.Exception);
                    return "";
                }
            }
        }
        public UltraExplorerBar toolList;
        private System.ComponentModel.IContainer components;
        public BrowserFunctions browserFunctions;
        internal KryptonPanel kryptonPanel1;
        internal PictureBox pictureBox1;
        internal UltraTabPageControl ultraTabPageControl1;
        internal UltraTabPageControl ultraTabPageControl2;
        internal UltraTabControl ultraTabControl1;
        internal KryptonButton kryptonButton1;
        internal ToolStripMenuItem toolStripMenuItem1;
        internal ToolStripMenuItem toolStripMenuItem2;
        internal UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        internal UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        internal KryptonButton kryptonButton2;
        internal Timer timer1;
        internal Label label1;
        internal KryptonButton kryptonButton3;
        internal Label label2;
        internal LinkLabel linkLabel1;
        internal KryptonButton kryptonButton4;
        internal ContextMenuStrip contextMenuStrip1;
        internal ToolStripMenuItem toolStripMenuItem3;
        internal ToolStripMenuItem toolStripMenuItem4;
        internal ToolStripMenuItem toolStripMenuItem5;
        internal ToolStripMenuItem toolStripMenuItem6;
        internal ToolStripMenuItem toolStripMenuItem7;
        internal ToolStripMenuItem toolStripMenuItem8;
        internal LinkLabel linkLabel2;
        internal Button button1;
        internal ToolStripMenuItem toolStripMenuItem9;
        internal Panel panel1;
        internal ToolStripMenuItem toolStripMenuItem10;
        internal ToolStripSeparator toolStripSeparator1;
        internal ToolStripMenuItem toolStripMenuItem11;
        internal ToolStripMenuItem toolStripMenuItem12;
        internal ToolStripMenuItem toolStripMenuItem13;
        internal ToolStripMenuItem toolStripMenuItem14;
        internal ToolStripSeparator toolStripSeparator2;
        internal ToolStripMenuItem toolStripMenuItem15;
        internal Label label3;
        internal Label label4;
        internal PictureBox pictureBox2;
        internal ToolTip toolTip1;
        internal Button button2;
        internal ToolStripMenuItem toolStripMenuItem16;
        internal ToolStripMenuItem toolStripMenuItem17;
        internal ToolStripSeparator toolStripSeparator3;
        internal ToolStripMenuItem toolStripMenuItem18;
        internal ToolStripMenuItem toolStripMenuItem19;
        internal ToolStripMenuItem toolStripMenuItem20;
        internal ToolStripSeparator toolStripSeparator4;
        internal ToolStripMenuItem toolStripMenuItem21;
        internal ToolStripMenuItem toolStripMenuItem22;
        internal ToolStripMenuItem toolStripMenuItem23;
        internal ToolStripMenuItem toolStripMenuItem24;
        internal ToolStripMenuItem toolStripMenuItem25;
        internal Label label5;
        internal ToolStripMenuItem toolStripMenuItem26;
        internal KryptonCheckButton kryptonCheckButton1;
        internal ToolStripMenuItem toolStripMenuItem27;
        internal ContextMenuStrip contextMenuStrip2;
        internal ComboBox comboBox1;
        internal CheckBox checkBox1;
        internal ToolStripMenuItem toolStripMenuItem28;
        internal ToolStripSeparator toolStripSeparator5;
        internal ToolStripMenuItem toolStripMenuItem29;
        internal KryptonButton btnClearCommenterFilter;
        internal KryptonButton btnClearUserFilter;
        internal PictureBox pictureBox3;
        internal Panel panel2;
        internal WebBrowser webBrowser2;
        internal Panel panel3;
        internal Button button3;
        internal UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        internal LinkLabel linkLabel3;
        internal LinkLabel linkLabel4;
        internal PictureBox pictureBox4;
        internal Label label6;
        internal PictureBox pictureBox5;
        internal KryptonButton kryptonButton5;
        internal ToolStripMenuItem toolStripMenuItem30;
        internal ToolStripMenuItem toolStripMenuItem31;
        internal ToolStripMenuItem toolStripMenuItem32;
        internal ToolStripMenuItem toolStripMenuItem33;
        internal ToolStripMenuItem toolStripMenuItem34;
        internal ToolStripMenuItem toolStripMenuItem35;
        internal ComboBox comboBox2;
        internal OpenFileDialog openFileDialog1;
        internal ToolStripMenuItem toolStripMenuItem36;
        internal ToolStripMenuItem toolStripMenuItem37;
        internal ToolStripMenuItem toolStripMenuItem38;
        internal ContextMenuStrip contextMenuStrip3;
        internal ToolStripMenuItem toolStripMenuItem39;
        internal ToolStripMenuItem toolStripMenuItem40;
        internal Timer timer2;
        internal Timer timer3;
        internal KryptonButton kryptonButton6;
        internal FolderBrowserDialog folderBrowserDialog1;
        internal ToolStripMenuItem toolStripMenuItem41;
        internal ToolStripMenuItem toolStripMenuItem42;
        internal ToolStripMenuItem toolStripMenuItem43;
        internal ToolStripMenuItem toolStripMenuItem44;
        internal LinkLabel linkLabel5;
        internal ToolStripMenuItem toolStripMenuItem45;
        internal ToolStripMenuItem toolStripMenuItem46;
        internal ToolStripMenuItem toolStripMenuItem47;
        internal ToolStripMenuItem toolStripMenuItem48;
        internal ToolStripMenuItem toolStripMenuItem49;
        internal ToolStripMenuItem toolStripMenuItem50;
        internal ToolStripMenuItem toolStripMenuItem51;
        internal ToolStripMenuItem toolStripMenuItem52;
        internal ToolStripMenuItem toolStripMenuItem53;
        internal ToolStripSeparator toolStripSeparator6;
        internal ToolStripMenuItem toolStripMenuItem54;
        internal ToolStripMenuItem toolStripMenuItem55;
        internal ToolStripMenuItem toolStripMenuItem56;
        internal ToolStripMenuItem toolStripMenuItem57;
        internal RadioButton radioButton1;
        internal Label label7;
        internal KryptonBorderEdge kryptonBorderEdge1;
        internal LinkLabel linkLabel6;
        internal LinkLabel linkLabel7;
        internal MenuStrip menuStrip1;
        internal ToolStripMenuItem toolStripMenuItem58;
        internal ToolStripMenuItem toolStripMenuItem59;
        internal ToolStripMenuItem toolStripMenuItem60;
        internal ToolStripMenuItem toolStripMenuItem61;
        internal ToolStripMenuItem toolStripMenuItem62;
        internal ContextMenuStrip contextMenuStrip4;
        internal ToolStripMenuItem toolStripMenuItem63;
        internal ToolStripMenuItem toolStripMenuItem64;
        internal ToolStripMenuItem toolStripMenuItem65;
        internal ToolStripSeparator toolStripSeparator7;
        internal ToolStripMenuItem toolStripMenuItem66;
        internal DataGridView dataGridVideos;
        internal ComboBox comboBox3;
        internal ToolStripMenuItem toolStripMenuItem67;
        internal ToolStripSeparator toolStripSeparator8;
        internal ToolStripMenuItem toolStripMenuItem68;
        internal ToolStripMenuItem toolStripMenuItem69;
        internal ToolStripMenuItem toolStripMenuItem70;
        internal ToolStripMenuItem toolStripMenuItem71;
        internal ToolStripMenuItem toolStripMenuItem72;
        internal Panel panel4;
        internal Label label8;
        internal LinkLabel linkLabel8;
        internal LinkLabel linkLabel9;
        internal LinkLabel linkLabel10;
        internal KryptonButton kryptonButton7;
        internal TubeToolboxService webService;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.browserFunctions = new BrowserFunctions();
            this.dataGridVideos = new DataGridView();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVideos)).BeginInit();
            this.SuspendLayout();
            this.dataGridVideos.AllowUserToAddRows = false;
            this.dataGridVideos.Columns.Add("ID", "ID");
            this.dataGridVideos.Columns.Add("Username", "Username");
            this.dataGridVideos.Dock = DockStyle.Fill;
            this.dataGridVideos.MultiSelect = false;
            this.dataGridVideos.Name = "dataGridVideos";
            this.dataGridVideos.ReadOnly = true;
            this.dataGridVideos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.label1.Dock = DockStyle.Bottom;
            this.label1.Name = "label1";
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.dataGridVideos);
            this.Controls.Add(this.label1);
            this.Name = "frmMain";
            this.Text = "Tube Toolbox";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVideos)).EndInit();
            this.ResumeLayout(false);
        }
        public string SelectedUsername
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                try
                {
                    foreach (DataGridViewRow selectedRow in dataGridVideos.SelectedRows)
                    {
                        return selectedRow.Cells["Username"].Value.ToString();
                    }
                    return "";
                }
                catch (Exception ex)
                {
                    LogEngine.Log("Trying to get SelectedVideoID. Command used: " + SelectedVideoDetails.ID, "frmMain", LogTypes.Exception);
                    return "";
                }
            }
        }
    }
}
