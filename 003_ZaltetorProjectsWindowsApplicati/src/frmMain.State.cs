/*
 * Holds the frmMain constructor and the rest of the main window's state and control fields. The
 * constructor first binds the four callback delegates to this form's own handlers and only then
 * calls InitializeComponent, so those delegates are already set by the time the controls exist.
 * The thread fields are static and so are shared by every frmMain instance. All other fields,
 * grouped into toolbox, login and context-menu regions, belong to one window.
 */
using System.Threading;
using System.Windows.Forms;
using Zaltetor.Components.Logging;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.TubeToolboxWebservicesSecure;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Classes;
using ComponentFactory.Krypton.Toolkit;
using Zaltetor.Projects.Libraries.YouTubeLib.Data;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmMain : frmBase
    {
        /// <summary>
        /// Static, so one ThreadMethods reference is shared by all frmMain instances rather than
        /// held per window.
        /// </summary>
        internal static ThreadMethods methodThread;

        /// <summary>
        /// Two Thread/ThreadStart pairs, one for a worker and one for a checker; being static like
        /// methodThread, a value assigned through any instance is the value every instance sees.
        /// </summary>
        internal static Thread threadThread;
        internal static ThreadStart threadStart;
        internal static Thread threadThreadChecker;
        internal static ThreadStart threadStartChecker;
        public frmMain()
        {
            // Each delegate wraps an instance method of this form, so whoever invokes it later
            // calls back into this particular window.
            m_DelegateThreadFinished2 = new DelegateThreadFinished2(DoMethodsLoginFinished);
            delFavoritesLoaded = new CommonStuffLoaded(FavoritesLoaded);
            delSubscriptionsLoaded = new CommonStuffLoaded(SubsLoaded);
            delPlaylistsLoaded = new CommonStuffLoaded(PlaylistsLoaded);
            InitializeComponent();
        }
        /// <summary>
        /// No initializers here, so isFull and firstCall start as false and frmHide as null until
        /// other code assigns them.
        /// </summary>
        internal bool isFull;
        internal frmHide frmHide;
        internal bool firstCall;
        /// <summary>
        /// Each starts at its enum's zero value until set, since neither has an initializer.
        /// </summary>
        internal Common.GatherTypes GatherType;
        internal Common.GatherWhats GatherWhat;
        /// <summary>
        /// Per-instance reference of the same ThreadMethods type as the static methodThread; the
        /// two are separate fields and need not point to the same object.
        /// </summary>
        internal ThreadMethods WebServiceThread;
        #region Toolbox Stuff

        internal PictureBox pctLoadingToolList;
        internal Thread threadToolBoxChecker;

        #endregion
        internal GroupMember memberSelectedListsContents;
        internal int numItemsToItemFirstGrid;
        /// <summary>
        /// A second TubeToolboxService field alongside webService in the designer partial; they are
        /// distinct fields and may refer to different objects.
        /// </summary>
        internal TubeToolboxService service;

        #region Login Stuff

        internal KryptonPanel pnlLogin;
        internal WebBrowser webBrowser1;
        internal TextBox txtLogin;
        internal KryptonButton btnLogin;
        internal KryptonButton btnOfflineMode;
        internal KryptonButton btnSignUp;
        internal KryptonButton btnForgotPassword;
        /// <summary>
        /// Starts as false because it has no initializer.
        /// </summary>
        internal bool HideOfflineMode;

        #endregion

        #region Context Menus

        internal ToolStripMenuItem menuAccountsUpdateFaster;
        internal ToolStripMenuItem menuAccountsUpdateNormal;
        internal ToolStripMenuItem menuAccountsUpdateSlowly;
        internal ToolStripMenuItem menuAccountsUpdateSlowest;
        internal ToolStripMenuItem toolStripMenuItem73;
        internal ToolStripMenuItem toolStripMenuItem74;
        internal ToolStripMenuItem toolStripMenuItem75;
        internal ToolStripMenuItem toolStripMenuItem76;
        internal ToolStripMenuItem toolStripMenuItem77;
        internal ToolStripMenuItem toolStripMenuItem78;
        internal ToolStripMenuItem toolStripMenuItem79;
        internal ToolStripMenuItem toolStripMenuItem80;
        internal ToolStripMenuItem toolStripMenuItem81;
        internal ToolStripMenuItem toolStripMenuItem82;
        internal ToolStripMenuItem toolStripMenuItem83;
        internal ToolStripMenuItem toolStripMenuItem84;
        internal ToolStripMenuItem toolStripMenuItem85;
        internal ToolStripMenuItem toolStripMenuItem86;
        internal ToolStripMenuItem toolStripMenuItem87;
        internal ToolStripMenuItem toolStripMenuItem88;
        internal ContextMenuStrip menuSubscriptions;
        internal ToolStripMenuItem menuSubscriptionsAddSubscription;
        internal ContextMenuStrip menuAttachment;
        internal ToolStripMenuItem menuAttachmentOpenAttachment;

        internal SplitContainer AttachmentSplit;
        internal KryptonPanel pnlCommentArea;
        internal KryptonPanel pannel1;
        internal ToolStripMenuItem menuDownloader;
        internal KryptonPanel kryptonPanel2;
        internal ToolStripMenuItem toolStripMenuItem89;
        internal RadioButton rdoDownloadVideoAndAudio;
        internal ToolStripMenuItem menuDownloaderDownloadAudio;
        internal ToolStripMenuItem menuDownloaderDownloadVideo;
        internal ToolStripMenuItem menuDownloaderDownloadVideoAndAudio;
        internal ToolStripMenuItem toolStripMenuItem90;
        internal ToolStripMenuItem toolStripMenuItem91;
        internal ToolStripMenuItem toolStripMenuItem92;
        internal ToolStripSeparator toolStripSeparator9;
        internal KryptonButton btnChangeVideoGatherType;
        internal KryptonButton btnGetVideos;
        internal ToolStripMenuItem copyMenu;
        internal ToolStripMenuItem toolStripMenuItem93;
        internal ToolStripSeparator menuAccountsSeparatorDefaults;
        internal ContextMenuStrip contextMenuStrip5;
        internal ToolStripMenuItem menuAccountsClearAccount;
        internal ToolStripMenuItem menuAccountsResetToDefaults;
        internal ContextMenuStrip contextMenuStrip6;
        internal ToolStripMenuItem menuAccountsLoginAll;
        internal ToolStripMenuItem menuAccountsLogoutAll;
        internal ToolStripMenuItem toolStripMenuItem94;
        internal ToolStripMenuItem toolStripMenuItem95;
        internal ToolStripMenuItem toolStripMenuItem96;
        internal ToolStripMenuItem toolStripMenuItem97;
        internal ToolStripMenuItem toolStripMenuItem98;
        internal ToolStripMenuItem toolStripMenuItem99;
        internal ToolStripMenuItem toolStripMenuItem100;
        internal ToolStripMenuItem toolStripMenuItem101;
        internal ToolStripMenuItem toolStripMenuItem102;
        internal ToolStripMenuItem toolStripMenuItem103;
        internal ToolStripMenuItem toolStripMenuItem104;
        internal ToolStripMenuItem menuPushNotificationsMarkAsRead;
        #endregion
    }
}
