/*
 * Declares a status form with a picture box, two labels, a NotifyIcon and one Krypton button on a
 * KryptonPanel, plus an abort hook. delAbort holds a DelegateAbort, a void method that takes no
 * parameters, and m_bAborted is a bool flag.
 */
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using System.ComponentModel;
using System.Web.Security;
using Zaltetor.Projects.Libraries.YouTubeLib;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Properties;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmStatus : frmBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Null until a caller assigns it, so invoking it without a check throws
        /// NullReferenceException.
        /// </summary>
        public DelegateAbort delAbort = null;

        internal System.Windows.Forms.PictureBox pictureBox1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.NotifyIcon notifyIcon1;
        internal bool m_bAborted;

        public delegate void DelegateAbort();
    }
}
