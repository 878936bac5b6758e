/*
 * Adds to frmMain the callback delegate fields used to report finished login and loaded favorites,
 * subscriptions and playlists, plus a last and a current web-service Guid; the frmMain constructor
 * binds each delegate.
 */
using System;

using System.Windows.Forms;
using Zaltetor.Components.Logging;
using Zaltetor.Projects.Libraries.ZaltetorLib.Localization;
using Zaltetor.Projects.Libraries.ZaltetorLib.Web;
using Zaltetor.Projects.Libraries.ZaltetorLib.Permissions;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms
{
    public partial class frmMain : frmBase
    {
        public DelegateThreadFinished2 m_DelegateThreadFinished2;
        public CommonStuffLoaded delFavoritesLoaded;
        public CommonStuffLoaded delSubscriptionsLoaded;
        public CommonStuffLoaded delPlaylistsLoaded;
        public Guid lastWebServiceGuid;
        public Guid currentWebServiceGuid;
    }
}
