/*
 * Exercises the policy tab against the stub service. Each test builds a PolicyPanel inside a shown
 * host form through OpenTab, then reads its private controls and fields by name and calls its
 * event handlers directly. The tests share static application state: the login in StaticUtils, the
 * service URL, the PublicInfo references and Frm_Collect.isOpen. The constructor resets the
 * fixture and Dispose clears what a test may have set, while the xUnit collection keeps these
 * tests from running in parallel with the other classes in it. Favourites are seeded and read back
 * through a separate PolicyNewsService, so each UI action can be checked against what the service
 * actually stores.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PriveRix.Common;
using PriveRix.UI;
using PriveRix_PolicyPanel;
using PriveRixBase.Common;
using PriveRixBase.Services;
using ServiceStub;
using Xunit;
using static PriveRix.Tests.AccountTests;
using Timer = System.Windows.Forms.Timer;

namespace PriveRix.Tests
{
    /// <summary>The policy tab's articles, picture carousel and favourites.</summary>
    [Collection("stub")]
    public class PolicyTests : IDisposable
    {
        /// <summary>
        /// The answer both the star button and the favourites link give while nobody is logged in,
        /// as the favourite tests assert.
        /// </summary>
        private const string Login1st = "请先登录系统，才可以使用收藏功能！";
        private readonly StubFixture stub;
        private readonly List<Form> hosts = new List<Form>();
        /// <summary>
        /// Talks to the service directly, outside the panel, to seed favourites before a test and
        /// to check them afterwards.
        /// </summary>
        private readonly PolicyNewsService service = new PolicyNewsService();
        /// <summary>
        /// Records whether the carousel timer was running when the tab loaded. OpenTab stops the
        /// timer straight away, so tests read this flag instead of the timer.
        /// </summary>
        private bool carouselStarted;

        public PolicyTests(StubFixture stub)
        {
            this.stub = stub;
            // xUnit creates a new instance for every test while the fixture is shared, so each
            // test starts from a freshly reset service.
            stub.Reset();
        }

        public void Dispose()
        {
            // Closes any favourites window a test left open and clears its once-at-a-time flag, so
            // the next test can open one again. ToList takes a copy first, because disposing a
            // form changes OpenForms.
            Application.OpenForms.OfType<Frm_Collect>().ToList().ForEach(f => f.Dispose());
            Frm_Collect.isOpen = false;
            // The favourite test points these statics at its own main form and panel; clearing
            // them keeps disposed controls out of later tests.
            PublicInfo.policypanel = null;
            PublicInfo.FrmMain = null;
            hosts.ForEach(h => h.Dispose());
        }

        /// <summary>
        /// The tab as Frm_Main creates it, in a shown window so its Load runs. Waits for the first
        /// picture and stops the carousel: a picture request ends on the UI thread, so requests left
        /// pending would hold both connections to the service and block its next call.
        /// </summary>
        private PolicyPanel OpenTab()
        {
            PolicyPanel panel = new PolicyPanel();
            panel.Dock = DockStyle.Fill;
            Form host = new Form { ClientSize = new Size(368, 494) };
            hosts.Add(host);
            host.Controls.Add(panel);
            host.Show();
            // Enabled is read before Stop, because Stop clears it.
            carouselStarted = F<Timer>(panel, "Tm_Pic").Enabled;
            F<Timer>(panel, "Tm_Pic").Stop();
            // The wait is skipped when the timer never started, as offline: no picture arrives
            // then, and the wait would only time out.
            if (carouselStarted)
                Assert.True(Ui.WaitFor(() => F<Dictionary<int, Image>>(panel, "Images").Count == 1));
            return panel;
        }

        private static List<AticleBar> Bars(PolicyPanel panel) => F<Panel>(panel, "panelAticle").Controls.OfType<AticleBar>().ToList();

        private static AticleBar Bar(PolicyPanel panel, int id) => Bars(panel).Single(b => F<int>(b, "NewsID") == id);

        /// <summary>
        /// Maps each article id to its bar's IsCollected value, for example {1:0, 2:1, 3:0, 4:0}
        /// when only article 2 is marked. ToDictionary throws on a repeated id, so a duplicated bar
        /// also fails the test.
        /// </summary>
        private static Dictionary<int, int> Marks(PolicyPanel panel) => Bars(panel).ToDictionary(b => F<int>(b, "NewsID"), b => F<int>(b, "IsCollected"));

        /// <summary>
        /// Single throws unless exactly one favourites window is open.
        /// </summary>
        private static List<CollectionBar> Listed() => F<Panel>(Application.OpenForms.OfType<Frm_Collect>().Single(), "Pl_Content").Controls.OfType<CollectionBar>().ToList();

        /// <summary>
        /// The current user's favourites as the service stores them, independent of anything the
        /// panel shows.
        /// </summary>
        private List<int> Favourites() => service.GetLawArticleCollection(StaticUtils.currentUser.user_id).Select(a => a.id).ToList();

        /// <summary>Logs in at the service and sets the state as Frm_Login does.</summary>
        private static void LoggedIn(string name)
        {
            // Every test user logs in with the same password. The returned data becomes the
            // current user without a check, so a failed login surfaces later as a null user.
            StaticUtils.currentUser = new UserLoginService().Login(name, "secret1").data;
            StaticUtils.isLogin = true;
        }

        private static void OpenCollection(PolicyPanel panel) => Ui.Call(panel, "LkbCollection_LinkClicked", null, null);

        // ---- articles and pictures ----

        [Fact]
        public void OpeningTheTab_ListsTheArticlesAndRotatesThePictures()
        {
            PolicyPanel panel = OpenTab();
            AticleBar first = Bar(panel, 1);
            Assert.Equal("关于深化增值税改革有关政策的公告", F<Label>(first, "Lbtitle").Text);
            Assert.StartsWith("自4月1日起", F<Label>(first, "Lb_Summary").Text);
            Assert.Equal("http://www.chinatax.gov.cn/n810341/n810755/c1.html", F<string>(first, "NewsUrl"));
            // The dates are compared after sorting, so the order in which the bars are laid out
            // does not matter.
            Assert.Equal(new[] { "2017-03-05", "2017-03-12", "2017-04-01", "2017-04-18" }, Bars(panel).Select(b => F<Label>(b, "Lbtime").Text).OrderBy(t => t));
            // Nobody is logged in, so no bar is marked.
            Assert.Equal(new Dictionary<int, int> { { 1, 0 }, { 2, 0 }, { 3, 0 }, { 4, 0 } }, Marks(panel));

            Label info = F<Label>(panel, "Lb_Info");
            Panel picture = F<Panel>(panel, "PicBox");
            Dictionary<int, Image> images = F<Dictionary<int, Image>>(panel, "Images");
            Assert.Equal("增值税税率调整", info.Text);
            // The first photo's picture appears once its request completes and is stored under key
            // 0.
            Assert.True(Ui.WaitFor(() => picture.BackgroundImage == images[0]));
            Assert.True(carouselStarted);
            Assert.Equal(3500, F<Timer>(panel, "Tm_Pic").Interval);
            // Each tick moves to the next photo, whose picture is fetched the first time it is
            // shown, so Images grows to 2 and then to 3.
            foreach (var (title, count) in new[] { ("小微企业减税", 2), ("发票管理新规", 3) })
            {
                Ui.Call(panel, "Tm_Pic_Tick");
                Assert.Equal(title, info.Text);
                Assert.True(Ui.WaitFor(() => images.Count == count && picture.BackgroundImage == images[count - 1]));
            }
            // The fourth tick wraps around to the first photo and reuses the stored picture: the
            // count stays at 3 and the same instance is shown.
            Ui.Call(panel, "Tm_Pic_Tick");
            Assert.Equal("增值税税率调整", info.Text);
            Assert.Same(images[0], picture.BackgroundImage);
            Assert.Equal(3, images.Count);
        }

        [Fact]
        public void APictureRequestedTwiceBeforeItArrives_IsKeptOnce_SoTheNextPhotoGetsItsOwnPicture()
        {
            PolicyPanel panel = OpenTab();
            Dictionary<int, Image> images = F<Dictionary<int, Image>>(panel, "Images");
            Panel picture = F<Panel>(panel, "PicBox");
            // The first tick asks for the second photo's picture. Setting currentPicID back to 1
            // and ticking again asks for that same picture a second time before the first reply
            // has arrived.
            Ui.Call(panel, "Tm_Pic_Tick");
            typeof(PolicyPanel).GetField("currentPicID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(panel, 1);
            Ui.Call(panel, "Tm_Pic_Tick");
            Assert.True(Ui.WaitFor(() => images.Count == 2 && picture.BackgroundImage == images[1]));
            // The result is ignored; this only pumps messages for half a second so the late
            // duplicate reply can land.
            Ui.WaitFor(() => false, 500);

            // Images still holding 2 entries after the next tick shows the duplicate reply was not
            // stored under a new key, and the third photo's picture then arrives as key 2.
            Ui.Call(panel, "Tm_Pic_Tick");
            Assert.Equal("发票管理新规", F<Label>(panel, "Lb_Info").Text);
            Assert.Equal(2, images.Count);
            Assert.True(Ui.WaitFor(() => images.Count == 3 && picture.BackgroundImage == images[2]));
        }

        [Theory]
        [InlineData("2017-03-05 14:20:00", "2017-03-05")]
        [InlineData("2017/3/5", "2017-03-05")]
        [InlineData("2017-12-31T23:59:59", "2017-12-31")]
        [InlineData("not a date", null)]
        public void ArticleDate_IsShownAsYearMonthDay_AndAnUnreadableOneListsNothing(string createTime, string shown)
        {
            // Gives the first article the create_time under test and cuts the article list down to
            // that one article.
            StubServer server = StubWith(stub, c =>
            {
                c["articles"][0]["create_time"] = createTime;
                c["articles"] = new JArray(c["articles"][0]);
            });
            // The log length is taken before the tab opens, so only entries written by this test
            // are searched.
            long log = LogLength();
            try
            {
                // For example "2017/3/5" is shown as "2017-03-05", while "not a date" leaves no
                // bar at all and logs an entry under the policy module's tag.
                Assert.Equal(shown == null ? new string[0] : new[] { shown }, Bars(OpenTab()).Select(b => F<Label>(b, "Lbtime").Text));
                if (shown == null)
                    Assert.Contains("[政策法规:", NewLog(log));
            }
            finally
            {
                // Stopping the server in finally keeps the edited content from reaching other
                // tests, even when an assertion fails.
                server.Stop();
            }
        }

        [Fact]
        public void LoggedOut_TheListIsAskedForUserMinusOne_AndANonZeroStatusMarksTheBar()
        {
            // A logged-out panel asks for the list as user -1, so a favourite saved for -1 shows
            // up as the mark on article 3. It is deleted again in finally.
            service.SaveCollection(-1, 3);
            try
            {
                Assert.Equal(new Dictionary<int, int> { { 1, 0 }, { 2, 0 }, { 3, 1 }, { 4, 0 } }, Marks(OpenTab()));
            }
            finally
            {
                service.DeleteCollection(-1, 3);
            }
        }

        // ---- favourites on the tab ----

        [Fact]
        public void Favourite_TheStarSavesAndRemoves_AndLoggingInOrOutShowsEachUsersMarks()
        {
            string a = NewUser(), b = NewUser();
            using (Frm_Main main = new Frm_Main())
            {
                // Frm_Main's logout and login handlers reach the tab through these statics, so
                // they must be set before the user changes.
                PublicInfo.FrmMain = main;
                PolicyPanel panel = PublicInfo.policypanel = OpenTab();
                // While logged out, the star only answers with the log-in-first message and saves
                // nothing.
                Assert.Equal(new[] { Login1st }, Say(Bar(panel, 2), "Btn_Store_Click"));

                Assert.Empty(Login(a));
                AticleBar bar = Bar(panel, 2);
                // The icon is kept so the test can check that the star's picture changes when the
                // article is saved.
                Image icon = F<Button>(bar, "Btn_Store").BackgroundImage;
                Assert.Equal(new[] { "收藏成功！" }, Say(bar, "Btn_Store_Click"));
                Assert.Equal(1, F<int>(bar, "IsCollected"));
                Assert.NotSame(icon, F<Button>(bar, "Btn_Store").BackgroundImage);
                Assert.Equal(new[] { 2 }, Favourites());
                Assert.Equal(new[] { "取消成功！" }, Say(bar, "Btn_Store_Click"));
                Assert.Equal(0, F<int>(bar, "IsCollected"));
                Assert.Empty(Favourites());
                // Saving again leaves user a holding article 2, which must reappear after user b
                // has been logged in.
                Assert.Equal(new[] { "收藏成功！" }, Say(bar, "Btn_Store_Click"));

                // Clicking the user name, answered with Yes, logs out and clears every mark. User
                // b has no favourites, and logging a back in restores only article 2.
                Assert.Equal(new[] { "是否注销登录？" }, Say(main, "Lb_UserName_Click", DialogResult.Yes));
                Assert.All(Marks(panel).Values, m => Assert.Equal(0, m));
                Assert.Empty(Login(b));
                Assert.All(Marks(panel).Values, m => Assert.Equal(0, m));
                Assert.Empty(Login(a));
                Assert.Equal(new Dictionary<int, int> { { 1, 0 }, { 2, 1 }, { 3, 0 }, { 4, 0 } }, Marks(panel));
            }
        }

        [Fact]
        public void Favourite_RefusedOrFailingService_SaysSoAndKeepsTheMark()
        {
            LoggedIn(NewUser());
            int user = StaticUtils.currentUser.user_id;
            PolicyPanel panel = OpenTab();
            AticleBar bar = Bar(panel, 1);

            // The save happens behind the panel's back, so the bar still shows 0. The star then
            // tries to save, the service refuses, and the mark stays 0.
            service.SaveCollection(user, 1);
            Assert.Equal(new[] { "本条记录已收藏！" }, Say(bar, "Btn_Store_Click"));
            Assert.Equal(0, F<int>(bar, "IsCollected"));

            // The favourites window now lists article 1. Once the service entry is deleted,
            // removing it in the window fails and the bar stays listed.
            OpenCollection(panel);
            CollectionBar listed = Listed().Single();
            service.DeleteCollection(user, 1);
            Assert.Equal(new[] { "取消失败！" }, Say(listed, "Btn_Store_Click"));
            Assert.Single(Listed());

            Assert.Equal(new[] { "收藏成功！" }, Say(bar, "Btn_Store_Click"));
            service.DeleteCollection(user, 1);
            Assert.Equal(new[] { "取消失败！" }, Say(bar, "Btn_Store_Click"));
            Assert.Equal(1, F<int>(bar, "IsCollected"));

            // With the service offline, both the star and the listed bar reach their exception
            // paths, each with its own message, and the mark stays at 1.
            StaticUtils.ServiceURL = StubFixture.OfflineUrl();
            Assert.Equal(new[] { "异常错误！收藏失败！" }, Say(bar, "Btn_Store_Click"));
            Assert.Equal(1, F<int>(bar, "IsCollected"));
            Assert.Equal(new[] { "异常错误！" }, Say(listed, "Btn_Store_Click"));
        }

        // ---- my favourites ----

        [Fact]
        public void MyFavourites_ListsTheUsersFavourites_RemovesOne_AndOpensOnceAtATime()
        {
            PolicyPanel panel = OpenTab();
            // The log-in-first message is answered with OK, and no window opens.
            Assert.Equal(new[] { Login1st }, Ui.Answer(DialogResult.OK, () => OpenCollection(panel)));
            Assert.Empty(Application.OpenForms.OfType<Frm_Collect>());

            LoggedIn(NewUser());
            service.SaveCollection(StaticUtils.currentUser.user_id, 1);
            service.SaveCollection(StaticUtils.currentUser.user_id, 3);
            OpenCollection(panel);
            // Ordered by id, because the window's listing order is not what is checked here.
            Assert.Equal(new[] { "关于深化增值税改革有关政策的公告|2017-03-05", "关于增值税发票管理若干事项的公告|2017-04-01" },
                Listed().OrderBy(c => F<int>(c, "NewsID")).Select(c => F<Label>(c, "Lbtitle").Text + "|" + F<Label>(c, "Lbtime").Text));

            // Removing article 3 in the window drops both its bar and the service entry.
            Assert.Equal(new[] { "取消成功！" }, Say(Listed().Single(c => F<int>(c, "NewsID") == 3), "Btn_Store_Click"));
            Assert.Equal(new[] { 1 }, Listed().Select(c => F<int>(c, "NewsID")));
            Assert.Equal(new[] { 1 }, Favourites());

            // Opening again while a window is open keeps a single window. Closing it clears the
            // flag and disposes the form, after which it opens again.
            Frm_Collect collect = Application.OpenForms.OfType<Frm_Collect>().Single();
            OpenCollection(panel);
            Assert.Single(Application.OpenForms.OfType<Frm_Collect>());
            Ui.Call(collect, "Btn_Close_Click");
            Assert.False(Frm_Collect.isOpen);
            Assert.Empty(Application.OpenForms.OfType<Frm_Collect>());
            OpenCollection(panel);
            Assert.Single(Application.OpenForms.OfType<Frm_Collect>());
        }

        // ---- offline ----

        [Fact]
        public void Offline_TheTabShowsItsOfflinePictureAndHidesTheLinks()
        {
            // The offline URL is set before the tab loads, so Load takes its offline branch.
            StaticUtils.ServiceURL = StubFixture.OfflineUrl();
            PolicyPanel panel = OpenTab();
            Assert.NotNull(panel.BackgroundImage);
            foreach (string hidden in new[] { "LkbCollection", "Lkbmore", "Lkbgs", "Lkbeyuno" })
                Assert.False(F<LinkLabel>(panel, hidden).Visible, hidden);
            Assert.False(F<Panel>(panel, "Pl_BackGround").Visible);
            Assert.Empty(Bars(panel));
            Assert.False(carouselStarted);
        }

        // ---- links and article clicks ----

        [Fact]
        public void LinksAndArticleClicks_WithNoBrowser_LetNoExceptionEscape()
        {
            // Article 2 is saved first so the favourites window has a bar to click. Each handler
            // is called with null sender and arguments, and the test passes if none of them
            // throws.
            LoggedIn(NewUser());
            service.SaveCollection(StaticUtils.currentUser.user_id, 2);
            PolicyPanel panel = OpenTab();
            Assert.True(F<LinkLabel>(panel, "Lkbmore").Visible);
            foreach (string link in new[] { "Lkbeyuno_LinkClicked", "Lkbgs_LinkClicked", "Lkbmore_LinkClicked" })
                Ui.Call(panel, link, null, null);
            Ui.Call(panel, "PicBox_Click");
            foreach (string click in new[] { "AticleBar_Click", "Lbtitle_Click", "Lb_Summary_Click" })
                Ui.Call(Bar(panel, 2), click);
            OpenCollection(panel);
            foreach (string click in new[] { "CollectionBar_Click", "Lbtitle_Click", "Lb_Summary_Click" })
                Ui.Call(Listed().Single(), click);
        }
    }
}
