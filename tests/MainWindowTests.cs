/*
 * Drives the main window and the small dialogs the way a user would, then reads back the values
 * they expose. The first test calls the main form's loaded and finished callbacks from a worker
 * thread while the UI thread keeps pumping messages, then checks the grid, the status label and
 * the selection properties. The second test reuses one instance of each dialog for several rounds
 * through Answer, which makes a choice and clicks a button once the dialog has loaded.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zaltetor.Projects.Libraries.YouTubeLib.Data;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;

namespace TubeToolbox.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ItemsHandedFromAnotherThreadBecomeRowsAndTheSelectedOneComesBack()
        {
            // The form is shown but not run modally, so the test itself must pump messages.
            using (var main = new frmMain())
            {
                main.Show();
                var favourites = new List<GroupMember>
                {
                    new GroupMember { ID = "dQw4w9WgXcQ", Username = "rick" },
                    new GroupMember { ID = "9bZkp7q19f0", Username = "psy" }
                };
                var loader = new Thread(() =>
                {
                    // The grid should end with exactly the two favourites, so this one-item list
                    // must not remain among the rows.
                    main.delPlaylistsLoaded(new List<GroupMember> { new GroupMember { ID = "old", Username = "old" } });
                    main.delFavoritesLoaded(favourites);
                    main.m_DelegateThreadFinished2(false, "wrong password");
                });
                loader.Start();
                // A plain Join would block the UI thread until the loader finished. Pumping here
                // lets any calls the form sends back to its own thread run while the loader is
                // still alive.
                while (loader.IsAlive)
                    Application.DoEvents();

                Assert.Equal(2, main.dataGridVideos.Rows.Count);
                // The failure message is expected after a fixed "Login failed: " prefix.
                Assert.Equal("Login failed: wrong password", main.label1.Text);
                main.dataGridVideos.ClearSelection();
                // With no row selected, the ID and user name read as empty strings rather than
                // null, and the details read as null.
                Assert.Equal("", main.SelectedVideoID);
                Assert.Equal("", main.SelectedUsername);
                Assert.Null(main.SelectedVideoDetails);

                main.dataGridVideos.Rows[1].Selected = true;
                Assert.Equal("9bZkp7q19f0", main.SelectedVideoID);
                Assert.Equal("psy", main.SelectedUsername);
                // Same checks for the very instance from the list, not an equal copy.
                Assert.Same(favourites[1], main.SelectedVideoDetails);
            }
        }

        [Fact]
        public void DialogsReportTheChoiceAfterOkAndNothingAfterCancel()
        {
            using (var verify = new frmVerifyAccount())
            {
                // Here button1 is the accepting button and button2 the cancelling one, so a second
                // round with button2 on the same dialog must clear the earlier answer to null.
                Answer(verify, () => { verify.rdoSecondOption.Checked = true; verify.txtSecondOption.Text = "555-0100"; }, verify.button1);
                Assert.Equal("555-0100", verify.PhoneResponse);
                Answer(verify, () => { }, verify.button2);
                Assert.Null(verify.PhoneResponse);
            }
            using (var twoStep = new frmVerify2Step())
            {
                Answer(twoStep, () => twoStep.txtVerificationCode.Text = "123456", twoStep.button1);
                Assert.Equal("123456", twoStep.VerificationResponse);
                Answer(twoStep, () => { }, twoStep.button2);
                Assert.Null(twoStep.VerificationResponse);
            }
            using (var recipients = new frmSelectRecipients())
            {
                recipients.chkLists.Items.AddRange(new object[] { "Friends", "Family", "Work" });
                // Accepting with nothing checked yields null, not an empty string.
                Answer(recipients, () => { }, recipients.button1);
                Assert.Null(recipients.SelectedList);
                Answer(recipients, () => { recipients.chkLists.SetItemChecked(0, true); recipients.chkLists.SetItemChecked(2, true); }, recipients.button1);
                // Checked items are joined with commas in list order, and the unchecked "Family"
                // is skipped.
                Assert.Equal("Friends,Work", recipients.SelectedList);
            }
            using (var proxy = new frmProxy())
            {
                Answer(proxy, () => proxy.chkUseIP.Checked = true, proxy.button1);
                Assert.True(proxy.UseIP);
                Answer(proxy, () => proxy.chkUseIP.Checked = false, proxy.button2);
                Assert.False(proxy.UseIP);
            }
            using (var spider = new frmSpiderSearch())
            {
                Answer(spider, () => spider.checkDontIncludeExcludedAccounts.Checked = true, spider.btnOk);
                Assert.True(spider.ExcludeFromAllAccounts);
            }
        }

        /// <summary>
        /// Shows the dialog, makes the choice once it is loaded and presses the button.
        /// </summary>
        internal static DialogResult Answer(Form dialog, Action choose, Button button)
        {
            // The handler starts as null so the lambda can refer to itself and detach.
            EventHandler load = null;
            load = (s, e) =>
            {
                // Detaching keeps the handler to one run, because the same dialog is shown again
                // later in the test.
                dialog.Load -= load;
                // Posting the choice and the click, instead of running them inside Load, lets the
                // form finish showing first so the modal loop is running when the button is
                // clicked.
                dialog.BeginInvoke(new Action(() => { choose(); button.PerformClick(); }));
            };
            dialog.Load += load;
            return dialog.ShowDialog();
        }
    }
}
