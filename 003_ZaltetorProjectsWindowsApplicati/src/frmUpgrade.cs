/*
 * The upgrade prompt shown when a feature needs a paid account: OK means the user wants to
 * upgrade, Cancel that they don't.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    /// <summary>
    /// Callers read the answer from ShowDialog. Enter acts as Upgrade and Escape as Not now.
    /// </summary>
    public class frmUpgrade : frmBase
    {
        /// <summary>
        /// These are internal, so other code in the assembly can reach the controls.
        /// </summary>
        internal Label label1;
        internal KryptonButton btnOk;
        internal KryptonButton btnCancel;

        public frmUpgrade()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.btnOk = new KryptonButton();
            this.btnCancel = new KryptonButton();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Size = new System.Drawing.Size(300, 40);
            this.label1.Text = "This feature needs an upgraded account. Would you like to see the upgrade options?";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(156, 60);
            this.btnOk.Text = "Upgrade";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 60);
            this.btnCancel.Text = "Not now";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 95);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Upgrade";
            this.ResumeLayout(false);
        }
    }
}
