/*
 * Declares a form whose only control field is a single KryptonPanel, so everything it shows sits
 * on that panel.
 */
using System.Windows.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.Web.Security;
using System.ComponentModel;
using Zaltetor.Projects.Libraries.YouTubeLib;
using ComponentFactory.Krypton.Toolkit;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmStatTracker : frmBase
    {
        /// <summary>
        /// Private designer container for the form's non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
    }
}
