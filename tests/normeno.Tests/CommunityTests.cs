/*
 * Drives the community dialogs (item details, voting, sharing, comments, and the report, recommend
 * and feedback forms) through controllers made by ControllerFactory. Each test calls TestEnv.Start
 * first. It then registers a WhenShown handler that fills and clicks the dialog while it is modal,
 * opens the dialog, and checks the outcome. The outcome is read from the service's answer, from
 * TestEnv.Messages, or from the store files read by Stored. Send holds the shape shared by the
 * sending dialogs: a nested handler catches the FrmNote notice that follows a send and reads its
 * text before dismissing it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;
using Xunit;

namespace normeno.Tests
{
    public class CommunityTests
    {
        /// <summary>
        /// Shared catalog item for the voting, sharing, report and recommend tests. Its Id must
        /// match the id that the share-page URL and the bad-download store assertion spell out
        /// literally.
        /// </summary>
        private static readonly ScanItem Synaptics = new ScanItem { Id = "synaptics-touchpad", Name = "Synaptics Pointing Device Driver", Version = "19.0.1" };

        /// <summary>
        /// Returns the text of a file in the service store, or an empty string when the file was
        /// never written. This lets a test assert that nothing was sent by comparing with "".
        /// </summary>
        private static string Stored(string file)
        {
            return File.Exists(TestEnv.Store(file)) ? File.ReadAllText(TestEnv.Store(file)) : "";
        }

        [Fact]
        public void DetailsShowTheCatalogsData()
        {
            TestEnv.Start();
            var d = ControllerFactory.New<SharedDetails>();
            d.Item = new ScanItem { Id = "firefox", Name = "Mozilla Firefox", Version = "115.0" };
            FrmItemDetails shown = null;
            bool noPacks = false, vendorTab = false;
            // The handler runs while ShowDialog below is modal. It pumps messages until the
            // loading label hides, so the served data is in the form before anything is read or
            // clicked.
            TestEnv.WhenShown<FrmItemDetails>(x =>
            {
                TestEnv.Pump(() => !x.LblLoading.Visible);
                shown = x;
                TestEnv.Click(x.LabelMoreInfo);
                // The pack-name heading is read right after switching to the more-info section;
                // the combined assertion at the end expects it to be visible.
                noPacks = x.LblHeadingPacknames.Visible;
                TestEnv.Click(x.LabelVendor);
                // The vendor click must show the vendor panel and hide the more-info panel at the
                // same time.
                vendorTab = x.PanelVendor.Visible && !x.PanelMoreInfo.Visible;
                // Closing from inside the handler ends ShowDialog; the last assertion checks that
                // the form was disposed by then.
                TestEnv.Click(x.BtnClose);
            });
            d.ShowDialog();
            // The installed version comes from the item set above, while every other label and
            // list below is filled from the test service's catalog entry for this id.
            Assert.Equal("115.0", shown.LblMyVersion.Text);
            Assert.Equal("128.0.3", shown.LblCurrentVersion.Text);
            Assert.Equal("Mozilla", shown.LblVendorName.Text);
            Assert.Equal("+1 650 903 0800", shown.LblPhone.Text);
            Assert.Equal(new[] { "128.0", "127.0.2" }, shown.LstHistory.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("Google Chrome", shown.LstCompetitors.Items[0].Text);
            Assert.Equal("8.6", shown.LblCurrentRating.Text);
            Assert.True(noPacks && vendorTab);
            Assert.True(shown.IsDisposed);
        }

        [Fact]
        public void MemberDownloadFromDetailsOpensTheDownloadingScreen()
        {
            TestEnv.Start();
            TestEnv.Member();
            // One saved driver row gives the results screen exactly one list item to click.
            new ScanResults { Items = { new ScanItem { Id = Synaptics.Id, Name = Synaptics.Name, Version = Synaptics.Version, Type = ItemType.Driver, Status = ItemStatus.Functional } } }.Save();
            var main = ControllerFactory.New<SharedMainForm>();
            SharedProgram.LastForm = main;
            main.Show();
            var results = ControllerFactory.New<SharedResultsScreen>();
            main.NavigateScr(results);
            var list = ((IResultsScreen)results.Control).LstResults;
            // Column 5 of the first row is the cell whose mouse-down opens the details dialog. The
            // click point sits 5 pixels inside its bounds so the hit test lands in that cell.
            var at = list.Items[0].SubItems[5].Bounds;
            TestEnv.WhenShown<FrmItemDetails>(f => TestEnv.Click(f.BtnDownload));
            // The private mouse-down handler is invoked by reflection with a synthetic left click,
            // and the handler registered above presses Download in the details dialog that opens.
            typeof(SharedResultsScreen).GetMethod("SharedResultsTable_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(results, new object[] { list, new MouseEventArgs(MouseButtons.Left, 1, at.X + 5, at.Y + 5, 0) });
            // The results list must still exist once the details dialog has closed.
            Assert.False(list.IsDisposed);
            // Navigation to the downloading screen can lag the click, so messages are pumped until
            // it becomes the active screen.
            TestEnv.Pump(() => main.ActiveScr is SharedDownloadingScreen);
            // Exactly one item is queued, and it is the clicked one.
            Assert.Equal(Synaptics.Id, ((SharedDownloadingScreen)main.ActiveScr).Items.Single().Id);
            main.Form.Dispose();
        }

        [Fact]
        public void VoteChangesTheRatingAndDontShowIsSaved()
        {
            TestEnv.Start();
            var v = ControllerFactory.New<SharedVoting>();
            v.Item = Synaptics;
            TestEnv.WhenShown<FrmVoteForLocation>(vote =>
            {
                // The top rating and the first canned comment are chosen before submitting.
                vote.RbRate10.Checked = true;
                vote.RbComment1.Checked = true;
                vote.ChkFacebook.Checked = false;
                // The confirmation handler is registered inside the vote handler and before
                // Submit, so it is in place when the click opens the sent message.
                TestEnv.WhenShown<FrmVoteSentMessage>(sent =>
                {
                    sent.ChkDontShow.Checked = true;
                    TestEnv.Click(sent.BtnOK);
                });
                TestEnv.Click(vote.BtnSubmit);
            });
            var result = v.ShowDialog();
            Assert.Equal(DialogResult.OK, result);
            // The rating read back through the service's details call must reflect the vote just
            // sent.
            Assert.Equal("6.9", Service.Call("details", "id", Synaptics.Id).GetAttribute("rating"));
            // The stored review is the resource text of the chosen comment, not its index.
            Assert.Contains("review=\"" + Resources.VoteComment1 + "\"", Stored("votes.xml"));
            // Clearing Current makes the next read come from what was saved, so the check covers
            // the persisted don't-show choice.
            SharedSettings.Current = null;
            Assert.False(SharedSettings.Current.ShowVoteSentMessage);
        }

        [Fact]
        public void VoteWithoutRatingIsNotSent()
        {
            TestEnv.Start();
            var v = ControllerFactory.New<SharedVoting>();
            v.Item = Synaptics;
            TestEnv.WhenShown<FrmVoteForLocation>(f =>
            {
                // Submit without a rating leaves the dialog open, so it is closed explicitly to
                // let ShowDialog return.
                TestEnv.Click(f.BtnSubmit);
                f.Close();
            });
            v.ShowDialog();
            // Exactly one message, the choose-rating text, was shown, and no vote reached the
            // store.
            Assert.Equal(new[] { Resources.ChooseRating }, TestEnv.Messages);
            Assert.Equal("", Stored("votes.xml"));
        }

        [Fact]
        public void SharePageClosesTheBrowserWhenDone()
        {
            TestEnv.Start();
            var b = ControllerFactory.New<SharedFacebookBrowser>();
            b.Item = Synaptics;
            // OnNavigated is protected on WebBrowser; invoking it by reflection raises Navigated
            // for a chosen URL without loading any page.
            var navigated = typeof(WebBrowser).GetMethod("OnNavigated", BindingFlags.NonPublic | BindingFlags.Instance);
            bool openAfterSharePage = false;
            TestEnv.WhenShown<FrmSimpleBrowser>(f =>
            {
                var br = f.BrMain;
                navigated.Invoke(br, new object[] { new WebBrowserNavigatedEventArgs(new Uri(Service.BaseUrl + "pages/share?item=synaptics-touchpad")) });
                // The share page itself must leave the browser open; only the later share-done URL
                // closes it with OK.
                openAfterSharePage = f.Visible;
                navigated.Invoke(br, new object[] { new WebBrowserNavigatedEventArgs(new Uri(Service.BaseUrl + "pages/share-done")) });
            });
            var result = b.ShowDialog();
            Assert.True(openAfterSharePage);
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void CommentsComeFromTheVotes()
        {
            TestEnv.Start();
            // One vote with a review is posted first, so the comments list has a single entry to
            // show.
            Service.Call("vote", "id", "vlc", "rating", "9", "review", "Plays everything", "user", "");
            var c = ControllerFactory.New<SharedLocationComments>();
            c.Item = new ScanItem { Id = "vlc", Name = "VLC media player" };
            string[] shown = null;
            TestEnv.WhenShown<FrmLocationComments>(x =>
            {
                // Each row is flattened to its rating and review joined by a space.
                shown = x.LstComments.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text).ToArray();
                TestEnv.Click(x.BtnOk);
            });
            c.ShowDialog();
            Assert.Equal(new[] { "9 Plays everything" }, shown);
        }

        /// <summary>
        /// Fills a sending dialog, sends it, and returns the notice that followed.
        /// </summary>
        private static string Send<TForm>(Func<DialogResult> show, Func<TForm, Control> fill) where TForm : Form
        {
            string notice = null;
            TestEnv.WhenShown<TForm>(f =>
            {
                // The note handler is registered inside the form handler and before the send
                // click, so it catches the notice that the click opens.
                TestEnv.WhenShown<FrmNote>(note =>
                {
                    notice = note.LblText.Text;
                    TestEnv.Click(note.BtnSubmit);
                });
                // fill sets the fields and returns the sending button, so filling always happens
                // before sending.
                TestEnv.Click(fill(f));
            });
            // show blocks until the dialog closes. notice stays null if no note appeared.
            show();
            return notice;
        }

        [Fact]
        public void BadDownloadReportReachesTheService()
        {
            TestEnv.Start();
            var b = ControllerFactory.New<SharedBadDownload>();
            b.Item = Synaptics;
            var notice = Send<FrmBadDownload>(b.ShowDialog, f => { f.TxtComments.Text = "The file is broken"; return f.BtnStart; });
            Assert.Equal(Resources.ReportSent, notice);
            // The store records the item id and the typed comment as attributes of one element.
            Assert.Contains("id=\"synaptics-touchpad\" comment=\"The file is broken\"", Stored("baddownload.xml"));
        }

        [Fact]
        public void ReportToGalnotraReachesTheService()
        {
            TestEnv.Start();
            // Member mode supplies the email address that the report is stored with.
            TestEnv.Member();
            var notice = Send<FrmReportToGalnotra>(ControllerFactory.New<SharedReportTo>().ShowDialog, f => { f.TxtReport.Text = "A wrong version"; return f.BtnSubmit; });
            Assert.Equal(Resources.ReportSent, notice);
            Assert.Contains("email=\"member@example.com\" text=\"A wrong version\"", Stored("report.xml"));
        }

        [Fact]
        public void RecommendationReachesTheService()
        {
            TestEnv.Start();
            var r = ControllerFactory.New<SharedRecommend>();
            r.Item = Synaptics;
            var notice = Send<FrmRecommend>(r.ShowDialog, f => { f.TxtFriendEmail.Text = "friend@example.com"; f.TxtMessage.Text = "Try it"; return f.BtnSend; });
            Assert.Equal(Resources.RecommendationSent, notice);
            Assert.Contains("email=\"friend@example.com\" message=\"Try it\"", Stored("recommend.xml"));
        }

        [Fact]
        public void RecommendationWithoutEmailAsksForIt()
        {
            TestEnv.Start();
            var r = ControllerFactory.New<SharedRecommend>();
            r.Item = Synaptics;
            TestEnv.WhenShown<FrmRecommend>(f =>
            {
                // Send with no friend address leaves the form open, so it is closed to end the
                // dialog.
                TestEnv.Click(f.BtnSend);
                f.Close();
            });
            r.ShowDialog();
            // Only the ask-for-email message appears, and nothing is stored.
            Assert.Equal(new[] { Resources.EnterFriendEmail }, TestEnv.Messages);
            Assert.Equal("", Stored("recommend.xml"));
        }

        [Fact]
        public void FeedbackReachesTheService()
        {
            TestEnv.Start();
            var notice = Send<FrmFeedback>(ControllerFactory.New<SharedFeedback>().ShowDialog, f => { f.TxtReport.Text = "Nice program"; return f.BtnSubmit; });
            Assert.Equal(Resources.FeedbackSent, notice);
            // Feedback needs neither an item nor a member; only the typed text is checked in the
            // store.
            Assert.Contains("text=\"Nice program\"", Stored("feedback.xml"));
        }
    }
}
