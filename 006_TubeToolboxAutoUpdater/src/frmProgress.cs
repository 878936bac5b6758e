/*
 * Shows a small topmost window that runs an update and then starts the main application. The
 * constructor subscribes to the static AutoUpdate.DownloadStatusUpdated event and parses the
 * client version. On load, a worker thread waits, hides the version label, calls AutoUpdate.Update
 * with that version, tries to start the application and ends the process. Status events are
 * marshalled onto the UI thread, where they drive the progress bar and the file and megabyte
 * labels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace TubeToolboxAutoUpdater
{
    public class frmProgress : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblCurrentFileNumber;
        private System.Windows.Forms.Label lblTotalFileCount;
        private System.Windows.Forms.Label lblOf;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.ProgressBar pProgress;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblFileName;
        private System.Version clientVersion;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgress));
            this.lblFile = new System.Windows.Forms.Label();
            this.lblCurrentFileNumber = new System.Windows.Forms.Label();
            this.lblTotalFileCount = new System.Windows.Forms.Label();
            this.lblOf = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pProgress = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lblFile.BackColor = System.Drawing.Color.Transparent;
            this.lblFile.ForeColor = System.Drawing.Color.White;
            this.lblFile.Location = new System.Drawing.Point(153, 83);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(24, 23);
            this.lblFile.TabIndex = 13;
            this.lblFile.Text = "File:";
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFile.Visible = false;
            this.lblCurrentFileNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentFileNumber.ForeColor = System.Drawing.Color.White;
            this.lblCurrentFileNumber.Location = new System.Drawing.Point(185, 83);
            this.lblCurrentFileNumber.Name = "lblCurrentFileNumber";
            this.lblCurrentFileNumber.Size = new System.Drawing.Size(16, 23);
            this.lblCurrentFileNumber.TabIndex = 12;
            this.lblCurrentFileNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCurrentFileNumber.Visible = false;
            this.lblTotalFileCount.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalFileCount.ForeColor = System.Drawing.Color.White;
            this.lblTotalFileCount.Location = new System.Drawing.Point(226, 83);
            this.lblTotalFileCount.Name = "lblTotalFileCount";
            this.lblTotalFileCount.Size = new System.Drawing.Size(32, 23);
            this.lblTotalFileCount.TabIndex = 11;
            this.lblTotalFileCount.Visible = false;
            this.lblOf.BackColor = System.Drawing.Color.Transparent;
            this.lblOf.ForeColor = System.Drawing.Color.White;
            this.lblOf.Location = new System.Drawing.Point(202, 83);
            this.lblOf.Name = "lblOf";
            this.lblOf.Size = new System.Drawing.Size(16, 23);
            this.lblOf.TabIndex = 10;
            this.lblOf.Text = "of";
            this.lblOf.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblOf.Visible = false;
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Location = new System.Drawing.Point(110, 23);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(163, 13);
            this.lblVersion.TabIndex = 9;
            this.lblVersion.Text = "Preparing to download updates...";
            this.pProgress.Location = new System.Drawing.Point(45, 55);
            this.pProgress.Name = "pProgress";
            this.pProgress.Size = new System.Drawing.Size(332, 20);
            this.pProgress.TabIndex = 8;
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Location = new System.Drawing.Point(121, 23);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 24);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.ForeColor = System.Drawing.Color.White;
            this.lblFileName.Location = new System.Drawing.Point(98, 106);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(217, 13);
            this.lblFileName.TabIndex = 14;
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ClientSize = new System.Drawing.Size(431, 131);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.lblCurrentFileNumber);
            this.Controls.Add(this.lblTotalFileCount);
            this.Controls.Add(this.lblOf);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pProgress);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tube Toolbox Auto Updater";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmProgress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

        public frmProgress(int pProductID, string pClientVersion)
        {
            InitializeComponent();

            Zaltetor.Products.MySpaceFriendManager.AutoUpdater.Classes.AutoUpdate.DownloadStatusUpdated += new Zaltetor.Products.MySpaceFriendManager.AutoUpdater.Classes.AutoUpdate.DownloadStatusUpdateEventHandler(Update_DownloadStatusUpdated);

            // A string that is not a dotted version such as "1.2.3" makes new Version throw, after
            // the event subscription above is already in place.
            clientVersion = new Version(pClientVersion);
        }

        private void frmProgress_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Show and Refresh paint the window at once; the wait, the update and the launch run on
            // a worker thread, so the window keeps repainting while the files download.
            this.Show();

            this.Refresh();

            new Thread(delegate()
            {
                // The three-second pause keeps "Preparing to download updates..." on screen before
                // it is hidden.
                Thread.Sleep(3000);

                // Controls may only be touched from the thread that created them, so the change is
                // marshalled with Invoke.
                this.Invoke((MethodInvoker)delegate { lblVersion.Visible = false; });

                // Update runs synchronously on this worker thread; any status events raised
                // meanwhile reach Update_DownloadStatusUpdated.
                Zaltetor.Products.MySpaceFriendManager.AutoUpdater.Classes.AutoUpdate.Update(clientVersion);

                // Start the TubeToolbox application
                try
                {
                    // A relative name, resolved against the working directory; a launch failure is
                    // shown before the process exits.
                    System.Diagnostics.Process.Start("TubeToolbox.exe");
                }
                catch (Exception ex)
                {
                    this.Invoke((MethodInvoker)delegate { MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); });
                }

                // Close
                Environment.Exit(0);
            }).Start();
        }

        private void Update_DownloadStatusUpdated(object sender, Zaltetor.Products.MySpaceFriendManager.AutoUpdater.EventArgs.DownloadStatusUpdateEventArgs ea)
        {
            // A call from another thread re-enters this method on the UI thread with the same
            // arguments, then returns so the worker pass never touches controls.
            if (this.InvokeRequired)
            {
                this.Invoke(new Zaltetor.Products.MySpaceFriendManager.AutoUpdater.Classes.AutoUpdate.DownloadStatusUpdateEventHandler(Update_DownloadStatusUpdated), sender, ea);
                return;
            }

            // Maximum is set before Value because ProgressBar throws when Value lies outside
            // Minimum..Maximum.
            pProgress.Maximum = ea.TotalKb;
            pProgress.Value = ea.DownloadedKb;

            lblCurrentFileNumber.Text = Convert.ToString(ea.CurrentFileCount);
            lblTotalFileCount.Text = Convert.ToString(ea.TotalFileCount);
            // Kb are divided by 1024.0 and grouped with two decimals: 1536 Kb gives "1.50",
            // 2048000 Kb gives "2,000.00".
            lblStatus.Text = (ea.DownloadedKb / 1024.0).ToString("#,###,###,###0.00") + " Mb of " + (ea.TotalKb / 1024.0).ToString("#,###,###,###0.00") + " Mb";

            // The four file-count labels start hidden and are shown together on the first update,
            // so checking lblOf alone stands for all four.
            if (!lblOf.Visible)
            {
                lblCurrentFileNumber.Visible = true;
                lblOf.Visible = true;
                lblTotalFileCount.Visible = true;
                lblFile.Visible = true;
            }
        }
    }
}
