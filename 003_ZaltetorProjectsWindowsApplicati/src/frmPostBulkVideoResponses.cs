/*
 * Declares a form that hosts one SelectRecipientsControl on a KryptonPanel, so recipient choice
 * lives in that control rather than in fields of the form.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmPostBulkVideoResponses : frmBase
    {
        private System.ComponentModel.IContainer components;

        internal Zaltetor.Projects.WindowsApplications.TubeToolbox.Controls.SelectRecipientsControl selectRecipientsControl1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
    }
}
