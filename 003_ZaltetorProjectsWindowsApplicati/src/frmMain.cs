/*
 * Adds to frmMain the callback delegate fields used to report finished login and loaded favorites,
 * subscriptions and playlists, plus a last and a current web-service Guid; the frmMain constructor
 * binds each delegate to the handlers below, which may be called from any thread.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using Zaltetor.Components.Logging;
using Zaltetor.Projects.Libraries.ZaltetorLib.Web;
using Zaltetor.Projects.Libraries.YouTubeLib.Data;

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

        /// <summary>
        /// The item of the selected row, null when nothing is selected.
        /// </summary>
        public GroupMember SelectedVideoDetails
        {
            get
            {
                foreach (DataGridViewRow selectedRow in dataGridVideos.SelectedRows)
                {
                    return (GroupMember)selectedRow.Tag;
                }
                return null;
            }
        }

        internal void DoMethodsLoginFinished(bool succeeded, string message)
        {
            if (InvokeRequired)
            {
                Invoke(m_DelegateThreadFinished2, succeeded, message);
                return;
            }
            label1.Text = (succeeded ? "Logged in: " : "Login failed: ") + message;
        }

        internal void FavoritesLoaded(List<GroupMember> items)
        {
            ShowItems(items);
        }

        internal void SubsLoaded(List<GroupMember> items)
        {
            ShowItems(items);
        }

        internal void PlaylistsLoaded(List<GroupMember> items)
        {
            ShowItems(items);
        }

        /// <summary>
        /// Replaces the grid's rows with the items, one row each, on the window's own thread.
        /// </summary>
        private void ShowItems(List<GroupMember> items)
        {
            if (InvokeRequired)
            {
                Invoke(new CommonStuffLoaded(ShowItems), items);
                return;
            }
            dataGridVideos.Rows.Clear();
            foreach (GroupMember item in items)
            {
                int index = dataGridVideos.Rows.Add(item.ID, item.Username);
                dataGridVideos.Rows[index].Tag = item;
            }
        }
    }

    public delegate void DelegateThreadFinished();
    public delegate void DelegateThreadFinished2(bool succeeded, string message);
    public delegate void CommonStuffLoaded(List<GroupMember> items);
}
