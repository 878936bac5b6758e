/*
 * Declares the controls of a small text import form: an instruction label, a data text box, and
 * import and close buttons; the first three are public, so code outside the assembly can read or
 * set them directly.
 */
using System.Windows.Forms;
using Zaltetor.Projects.Libraries.YouTubeLib;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmImportExport : frmBase
    {
        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.Label lblInstructions;
        public System.Windows.Forms.Button btnImport;
        public System.Windows.Forms.TextBox txtData;
        internal System.Windows.Forms.Button btnClose;
    }
}
