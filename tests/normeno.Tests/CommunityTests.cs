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
        private static readonly ScanItem Synaptics = new ScanItem { Id = "synaptics-touchpad", Name = "Synaptics Pointing Device Driver", Version = "19.0.1" };

        /// <summary>
        /// Runs a dialog while each form that comes on top is handed to act, again and again until
        /// act says it is done with it.
        /// </summary>
        private static DialogResult Run(Func<DialogResult> show, Func<Form, bool> act)
        {
            var done = new System.Collections.Generic.HashSet<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (top != null && !done.Contains(top) && act(top))
                        done.Add(top);
                };
                timer.Start();
                return show();
            }
        }

        /// <summary>
        /// Clicks a control from the message loop, so a dialog it opens runs its own loop while
        /// the timer goes on.
        /// </summary>
        private static void Click(Control c)
        {
            c.FindForm().BeginInvoke(new Action(() => ClickNow(c)));
        }

        private static void ClickNow(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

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
            Run(d.ShowDialog, f =>
            {
                var x = (FrmItemDetails)f;
                if (x.LblLoading.Visible)
                    return false;
                shown = x;
                ClickNow(x.LabelMoreInfo);
                noPacks = x.LblHeadingPacknames.Visible;
                ClickNow(x.LabelVendor);
                vendorTab = x.PanelVendor.Visible && !x.PanelMoreInfo.Visible;
                Click(x.BtnClose);
                return true;
            });
            Assert.Equal("115.0", shown.LblMyVersion.Text);
            Assert.Equal("128.0.3", shown.LblCurrentVersion.Text);
            Assert.Equal("Mozilla", shown.LblVendorName.Text);
            Assert.Equal("+1 650 903 0800", shown.LblPhone.Text);
            Assert.Equal(new[] { "128.0", "127.0.2" }, shown.LstHistory.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("Google Chrome", shown.LstCompetitors.Items[0].Text);
            Assert.Equal("8.6", shown.LblCurrentRating.Text);
            Assert.True(noPacks && vendorTab);
        }

        [Fact]
        public void MemberDownloadFromDetailsOpensTheDownloadingScreen()
        {
            TestEnv.Start();
            TestEnv.Member();
            var main = ControllerFactory.New<SharedMainForm>();
            SharedProgram.LastForm = main;
            main.Show();
            var d = ControllerFactory.New<SharedDetails>();
            d.Item = Synaptics;
            var result = Run(d.ShowDialog, f =>
            {
                Click(((FrmItemDetails)f).BtnDownload);
                return true;
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Same(Synaptics, ((SharedDownloadingScreen)main.ActiveScr).Items.Single());
            main.Form.Dispose();
        }

        [Fact]
        public void VoteChangesTheRatingAndDontShowIsSaved()
        {
            TestEnv.Start();
            var v = ControllerFactory.New<SharedVoting>();
            v.Item = Synaptics;
            var result = Run(v.ShowDialog, f =>
            {
                var vote = f as FrmVoteForLocation;
                if (vote != null)
                {
                    vote.RbRate10.Checked = true;
                    vote.RbComment1.Checked = true;
                    vote.ChkFacebook.Checked = false;
                    Click(vote.BtnSubmit);
                    return true;
                }
                var sent = (FrmVoteSentMessage)f;
                sent.ChkDontShow.Checked = true;
                Click(sent.BtnOK);
                return true;
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("6.9", Service.Call("details", "id", Synaptics.Id).GetAttribute("rating"));
            Assert.Contains("review=\"" + Resources.VoteComment1 + "\"", Stored("votes.xml"));
            SharedSettings.Current = null;
            Assert.False(SharedSettings.Current.ShowVoteSentMessage);
        }

        [Fact]
        public void VoteWithoutRatingIsNotSent()
        {
            TestEnv.Start();
            var v = ControllerFactory.New<SharedVoting>();
            v.Item = Synaptics;
            Run(v.ShowDialog, f =>
            {
                Click(((FrmVoteForLocation)f).BtnSubmit);
                f.BeginInvoke(new Action(f.Close));
                return true;
            });
            Assert.Equal(new[] { Resources.ChooseRating }, TestEnv.Messages);
            Assert.Equal("", Stored("votes.xml"));
        }

        [Fact]
        public void SharePageClosesTheBrowserWhenDone()
        {
            TestEnv.Start();
            var b = ControllerFactory.New<SharedFacebookBrowser>();
            b.Item = Synaptics;
            var navigated = typeof(WebBrowser).GetMethod("OnNavigated", BindingFlags.NonPublic | BindingFlags.Instance);
            bool openAfterSharePage = false;
            var result = Run(b.ShowDialog, f =>
            {
                var br = ((FrmSimpleBrowser)f).BrMain;
                navigated.Invoke(br, new object[] { new WebBrowserNavigatedEventArgs(new Uri(Service.BaseUrl + "pages/share?item=synaptics-touchpad")) });
                openAfterSharePage = f.Visible;
                navigated.Invoke(br, new object[] { new WebBrowserNavigatedEventArgs(new Uri(Service.BaseUrl + "pages/share-done")) });
                return true;
            });
            Assert.True(openAfterSharePage);
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void CommentsComeFromTheVotes()
        {
            TestEnv.Start();
            Service.Call("vote", "id", "vlc", "rating", "9", "review", "Plays everything", "user", "");
            var c = ControllerFactory.New<SharedLocationComments>();
            c.Item = new ScanItem { Id = "vlc", Name = "VLC media player" };
            string[] shown = null;
            Run(c.ShowDialog, f =>
            {
                var x = (FrmLocationComments)f;
                shown = x.LstComments.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text).ToArray();
                Click(x.BtnOk);
                return true;
            });
            Assert.Equal(new[] { "9 Plays everything" }, shown);
        }

        /// <summary>
        /// Fills a sending dialog, sends it, and returns the notice that followed.
        /// </summary>
        private static string Send<TForm>(Func<DialogResult> show, Func<TForm, Control> fill) where TForm : Form
        {
            string notice = null;
            Run(show, f =>
            {
                var note = f as FrmNote;
                if (note == null)
                {
                    Click(fill((TForm)f));
                    return true;
                }
                notice = note.LblText.Text;
                Click(note.BtnSubmit);
                return true;
            });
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
            Assert.Contains("id=\"synaptics-touchpad\" comment=\"The file is broken\"", Stored("baddownload.xml"));
        }

        [Fact]
        public void ReportToGalnotraReachesTheService()
        {
            TestEnv.Start();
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
            Run(r.ShowDialog, f =>
            {
                Click(((FrmRecommend)f).BtnSend);
                f.BeginInvoke(new Action(f.Close));
                return true;
            });
            Assert.Equal(new[] { Resources.EnterFriendEmail }, TestEnv.Messages);
            Assert.Equal("", Stored("recommend.xml"));
        }

        [Fact]
        public void FeedbackReachesTheService()
        {
            TestEnv.Start();
            var notice = Send<FrmFeedback>(ControllerFactory.New<SharedFeedback>().ShowDialog, f => { f.TxtFeedback.Text = "Nice program"; return f.BtnSend; });
            Assert.Equal(Resources.FeedbackSent, notice);
            Assert.Contains("text=\"Nice program\"", Stored("feedback.xml"));
        }
    }
}
