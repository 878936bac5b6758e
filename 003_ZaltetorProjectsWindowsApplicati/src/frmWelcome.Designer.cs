using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public class frmWelcome : frmBase
    {
        private System.ComponentModel.IContainer components;
        internal KryptonPanel pnlContents;
        internal PictureBox pctWelcome;
        internal Label lblVersion;
        internal Label lblSigningIn;
        internal Label lblHelpfulGuides;
        internal Label lblPleaseRate;
        internal LinkLabel lnkRateNow;
        internal LinkLabel lnkWriteReview;
        internal Label label1;
        internal Label label2;
        internal LinkLabel lnkWhatsNew;
        internal CheckBox chkDontShowAgain;
        internal Panel pnlDefault;
        internal Panel pnlWebsite;
        internal Label lblLoadingWebsite;
        internal ResultTypes resultType;
        public ResultTypes ResultType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return resultType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resultType = value;
            }
        }
    }
}
