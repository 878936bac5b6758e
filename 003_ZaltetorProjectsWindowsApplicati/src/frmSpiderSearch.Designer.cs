using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public class frmSpiderSearch : frmBase
    {
        private System.ComponentModel.IContainer components;
        public Zaltetor.Projects.WindowsApplications.TubeToolbox.Common.Spider spider;
        internal KryptonButton btnOk;
        internal Label lblSearchFor;
        internal RadioButton rdoChannels;
        internal RadioButton rdoVideos;
        internal RadioButton rdoUsernames;
        internal RadioButton rdoShowAll;
        internal PictureBox pctViewMore;
        internal Infragistics.Win.Misc.UltraGroupBox gbxWith;
        internal TextBox txtEnterUsername;
        internal Controls.FilterControl filterControlUsers;
        internal CheckBox checkFilterUsernames;
        internal KryptonButton btnChangeSaveFileLocation;
        internal ComboBox dropSelectAllMembersToSpider;
        internal GroupBox gbxSearchingFrom;
        internal LinkLabel lblThatIsInvolvedIn;
        internal NumericUpDown numListsAtLeast;
        internal GroupBox gbxToArray;
        internal CheckBox checkDontIncludeExcludedAccounts;
        internal KryptonButton btnRefineSearch;
        internal GroupBox gbxIn;
        internal RadioButton rdoThisAccount;
        internal RadioButton rdoOnlyAccounts;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        internal RadioButton rdoFoundIn;
        internal KryptonPanel pnlBottomArea;
        internal GroupBox gbxFollowUpOptions;
        internal NumericUpDown numChanViewCountAtLeast;
        internal NumericUpDown numChanViewCountNoMoreThan;
        internal Label lblViewCountMustBeBetweenX;
        internal GroupBox gbxItemFilters;
        internal CheckedListBox chkItemTypes;
        internal RadioButton radioShowItemsWith;
        internal Label lblAndUppercaseLetterOrNumber;
        internal RadioButton rdoShowItemsWithout;

        public frmSpiderSearch()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.checkDontIncludeExcludedAccounts = new CheckBox();
            this.btnOk = new KryptonButton();
            this.SuspendLayout();
            this.checkDontIncludeExcludedAccounts.Location = new System.Drawing.Point(12, 12);
            this.checkDontIncludeExcludedAccounts.Name = "checkDontIncludeExcludedAccounts";
            this.checkDontIncludeExcludedAccounts.Size = new System.Drawing.Size(236, 24);
            this.checkDontIncludeExcludedAccounts.Text = "Don't include excluded accounts";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(12, 45);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.Controls.Add(this.checkDontIncludeExcludedAccounts);
            this.Controls.Add(this.btnOk);
            this.Name = "frmSpiderSearch";
            this.Text = "Spider Search";
            this.ResumeLayout(false);
        }
        public bool ExcludeFromAllAccounts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return checkDontIncludeExcludedAccounts.CheckState == CheckState.Checked;
            }
        }
    }
}
