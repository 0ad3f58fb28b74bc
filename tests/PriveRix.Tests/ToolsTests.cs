/*
 * Tests the tax tools panel and the more-tools form against a private StubServer built by
 * ToolsStandIn. That server holds eight 4x4 pictures, each filled with its own red, plus the
 * sample content with one extra tool of type 4. NamedArt swaps the parts' resource manager so
 * every resource picture carries its name in Tag, letting tests check which icon or offline
 * picture was chosen. Each test resets the shared StubFixture and then repoints ServiceURL at the
 * private server. Dispose closes any open Frm_TaxTools and waits for two requests from other
 * threads to complete. The helpers map a tool type to its icon name and identify the banner
 * picture by its red value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PriveRixBase.Common;
using SelriLix;
using ServiceStub;
using Xunit;

namespace PriveRix.Tests
{
    /// <summary>
    /// A stand-in of its own for the tools tests: the sample content plus a tool of a type outside
    /// the four categories, and tool pictures of distinct colours (the sample ones are all alike).
    /// </summary>
    public class ToolsStandIn : IDisposable
    {
        public readonly StubServer Server;
        public readonly List<JObject> Tools;
        public readonly List<JObject> Pics;
        private readonly string dir;

        public ToolsStandIn()
        {
            dir = Path.Combine(Path.GetTempPath(), "priverix-tools-" + Guid.NewGuid().ToString("N"));
            string files = Path.Combine(dir, "files");
            Directory.CreateDirectory(files);
            // Picture i is filled with red i*25, giving 25 through 200, so every file has a
            // distinct red within 0 to 255.
            for (int i = 1; i <= 8; i++)
                using (Bitmap b = new Bitmap(4, 4))
                {
                    using (Graphics g = Graphics.FromImage(b))
                        g.Clear(Color.FromArgb(i * 25, 0, 0));
                    b.Save(Path.Combine(files, "toolpic" + i + ".png"), ImageFormat.Png);
                }
            // The extra tool has id 9 and type 4, which falls outside categories 0 to 3.
            JObject content = JObject.Parse(File.ReadAllText(Path.Combine(StubFixture.Root, "stubs", "ServiceStub", "content", "content.json")));
            ((JArray)content["tools"]).Add(new JObject { ["id"] = 9, ["type"] = 4, ["title"] = "其他工具", ["summary"] = "不属于四类。", ["download_url"] = "{base}files/tool1.exe" });
            File.WriteAllText(Path.Combine(dir, "content.json"), content.ToString());
            Server = new StubServer(StubFixture.FreePort(), Path.Combine(dir, "content.json"), files, null);
            Server.Start();
            // The file on disk keeps "{base}". The in-memory copy has it replaced with this
            // server's address, so expected download and photo URLs are full URLs under BaseUrl.
            content = JObject.Parse(content.ToString().Replace("{base}", Server.BaseUrl));
            Tools = content["tools"].Cast<JObject>().ToList();
            Pics = content["toolpics"].Cast<JObject>().ToList();
        }

        public void Dispose()
        {
            Server.Stop();
            // The server is stopped first so its files are released before the folder is deleted
            // recursively.
            Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// The parts' art is one blank placeholder; while this is in force, every picture a part takes
    /// from its Properties.Resources carries its resource name in Tag, so tests can tell them apart.
    /// </summary>
    public sealed class NamedArt : ResourceManager, IDisposable
    {
        private readonly FieldInfo field;
        private readonly object saved;

        public NamedArt(Type partType)
        {
            // Replaces the static resourceMan field of the part assembly's generated
            // Properties.Resources class, which that class's resource getters use once it is set.
            field = partType.Assembly.GetType(partType.Namespace + ".Properties.Resources")
                .GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic);
            // The previous value is kept, even if null, and restored on Dispose so later tests see
            // the usual art again.
            saved = field.GetValue(null);
            field.SetValue(null, this);
        }

        /// <summary>
        /// Every lookup returns a new 1x1 bitmap tagged with the requested name, whatever the
        /// culture.
        /// </summary>
        public override object GetObject(string name, CultureInfo culture) => new Bitmap(1, 1) { Tag = name };

        public void Dispose() => field.SetValue(null, saved);
    }

    [Collection("stub")]
    public class ToolsTests : IClassFixture<ToolsStandIn>, IDisposable
    {
        private readonly ToolsStandIn own;

        public ToolsTests(StubFixture stub, ToolsStandIn own)
        {
            // Order matters: Reset points ServiceURL at the shared server, so the private server's
            // URL must be set afterwards.
            stub.Reset();
            this.own = own;
            StaticUtils.ServiceURL = own.Server.BaseUrl;
            // Cleared so that a form left over from an earlier test cannot block opening a new
            // one.
            Frm_TaxTools.isOpen = false;
        }

        /// <summary>
        /// A request begun on the UI thread completes only while that thread pumps (Mono runs its
        /// continuations there) and holds one of the two connections to the host meanwhile; pump
        /// until two requests from other threads get through, so the next test starts clear.
        /// </summary>
        public void Dispose()
        {
            foreach (Frm_TaxTools f in Application.OpenForms.OfType<Frm_TaxTools>().ToList())
                Ui.Call(f, "Btn_Close_Click");
            string url = own.Server.BaseUrl + "files/toolpic1.png";
            Task[] probes = Enumerable.Range(0, 2).Select(i => Task.Run(() => new WebClient().DownloadData(url))).ToArray();
            // Pumping here lets requests begun on the UI thread finish and free their connections;
            // the wait allows up to 30 seconds.
            Assert.True(Ui.WaitFor(() => probes.All(t => t.IsCompleted), 30000));
        }

        /// <summary>
        /// Types 0 to 3 map to share_1 to share_4; any other type, such as 4, maps to share_1.
        /// </summary>
        private static string IconOf(int type) => "share_" + (type >= 0 && type <= 3 ? type + 1 : 1);

        private static List<ToolsBar> Bars(Control owner, string field) => Ui.Get<Panel>(owner, field).Controls.OfType<ToolsBar>().ToList();

        private static int BannerRed(Frm_TaxTools frm)
        {
            Image img = Ui.Get<PictureBox>(frm, "Pb_tools").BackgroundImage;
            // Only this class's pictures are 4 pixels wide, so -1 stands for a placeholder or no
            // picture.
            return img is Bitmap && img.Width == 4 ? ((Bitmap)img).GetPixel(0, 0).R : -1;
        }

        /// <summary>
        /// Gives the red painted into the picture with this id, for example id 3 gives 75.
        /// </summary>
        private static int RedOf(JObject pic) => (int)pic["id"] * 25;

        [Fact]
        public void ToolsTab_ListsEveryToolWithTitleSummaryUrlAndTheIconOfItsType()
        {
            // Installed before the panel is created, so icons loaded during construction and Load
            // already carry their names.
            using (new NamedArt(typeof(TaxToolsPanel)))
            using (Form host = new Form())
            {
                TaxToolsPanel panel = new TaxToolsPanel { Dock = DockStyle.None };
                host.Controls.Add(panel);
                host.Show();

                List<ToolsBar> bars = Bars(panel, "Pl_Content");
                // Bars are compared in content order, so the panel must keep the order of the
                // tools list.
                Assert.Equal(own.Tools.Select(t => (string)t["title"]), bars.Select(b => b.Lb_Title.Text));
                Assert.Equal(own.Tools.Select(t => (string)t["summary"]), bars.Select(b => b.Lb_Info.Text));
                Assert.Equal(own.Tools.Select(t => (string)t["download_url"]), bars.Select(b => b.DownLoadURL));
                // Types 0 to 3 have their own icon; any other type keeps the first.
                Assert.Equal(own.Tools.Select(t => IconOf((int)t["type"])), bars.Select(b => (string)b.Pb_Icon.BackgroundImage.Tag));
                // Every bar's download button must fit inside the bar's width.
                Assert.All(bars, b => Assert.True(b.Btn_DownLoad.Right <= b.Width));
            }
        }

        [Fact]
        public void MoreTools_OpensOnce_SwitchesCategory_TurnsTheBanner_AndCloseAllowsANewOne()
        {
            using (Form host = new Form())
            {
                TaxToolsPanel panel = new TaxToolsPanel { Dock = DockStyle.None };
                host.Controls.Add(panel);
                host.Show();
                Ui.Call(panel, "Lkb_More_LinkClicked", null, null);
                // The second click must not open another form; Single throws if two are open.
                Ui.Call(panel, "Lkb_More_LinkClicked", null, null);
                Frm_TaxTools frm = Application.OpenForms.OfType<Frm_TaxTools>().Single();
                // Btn_tools3 selects category 2, so the expected reds are those of the type-2
                // pictures, in content order.
                List<int> reds = own.Pics.Where(p => (int)p["type"] == 2).Select(RedOf).ToList();
                Ui.Call(frm, "Btn_tools3_Click");
                Assert.True(Ui.WaitFor(() => BannerRed(frm) == reds[0]));

                // Every 3.5 seconds the banner fetches the next picture of the current category.
                Timer tm = Ui.Get<Timer>(frm, "Tm_Pics");
                Assert.True(tm.Enabled);
                Assert.Equal(3500, tm.Interval);
                PictureBox banner = Ui.Get<PictureBox>(frm, "Pb_tools");
                List<int> shown = new List<int>();
                for (int i = 0; i < 3; i++)
                {
                    // Clearing the image first lets WaitFor detect that the tick loaded a new one.
                    banner.BackgroundImage = null;
                    Ui.Call(frm, "Tm_Pics_Tick");
                    Assert.True(Ui.WaitFor(() => banner.BackgroundImage != null));
                    shown.Add(BannerRed(frm));
                }
                // After the first picture, ticks show the second, then wrap back to the first,
                // then the second again.
                Assert.Equal(new[] { reds[1], reds[0], reds[1] }, shown);

                Ui.Call(frm, "Btn_Close_Click");
                Assert.True(frm.IsDisposed);

                Ui.Call(panel, "Lkb_More_LinkClicked", null, null);
                // After closing, a click opens a new instance rather than reusing the disposed
                // one.
                Assert.NotSame(frm, Application.OpenForms.OfType<Frm_TaxTools>().Single());
            }
        }

        [Fact]
        public void ToolsBarButton_HandsItsUrlToProcessStart_AndIgnoresItsFailure()
        {
            TaxToolsPanel panel = new TaxToolsPanel { Dock = DockStyle.None };
            // The Load handler is invoked directly, so no host form or Show is needed.
            Ui.Call(panel, "TaxToolsPanel_Load");
            ToolsBar bar = Bars(panel, "Pl_Content").First();
            Assert.Equal((string)own.Tools[0]["download_url"], bar.DownLoadURL);
            // No browser here: Process.Start fails, and the click carries on.
            Ui.Call(bar, "Btn_DownLoad_Click");
            // Disposed by hand because no host form owns the panel.
            panel.Dispose();
        }

        [Fact]
        public void MoreTools_WithTheServiceUnreachable_ShowsTheOfflinePicture()
        {
            StaticUtils.ServiceURL = StubFixture.OfflineUrl();
            using (new NamedArt(typeof(TaxToolsPanel)))
            {
                Frm_TaxTools frm = new Frm_TaxTools();
                frm.Show();
                // The panel's background picture is identified by the resource name NamedArt put
                // in its Tag.
                Assert.Equal("sk_gd_mg1", (string)Ui.Get<Panel>(frm, "Pl_tools").BackgroundImage.Tag);
                Assert.Empty(Bars(frm, "Pl_Buttom"));
                Assert.False(Ui.Get<Timer>(frm, "Tm_Pics").Enabled);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void Category_ListsExactlyTheToolsOfItsTypeWithItsIcon_AndItsPicturesOnly(int type)
        {
            using (new NamedArt(typeof(TaxToolsPanel)))
            {
                Frm_TaxTools frm = new Frm_TaxTools();
                frm.Show();
                // Buttons are numbered from 1, so type 0 uses Btn_tools1.
                Ui.Call(frm, "Btn_tools" + (type + 1) + "_Click");
                List<ToolsBar> bars = Bars(frm, "Pl_Buttom");
                // Titles are compared sorted, so the order of the bars does not matter here.
                // Picture URLs below are compared in content order.
                Assert.Equal(own.Tools.Where(t => (int)t["type"] == type).Select(t => (string)t["title"]).OrderBy(s => s),
                    bars.Select(b => b.Lb_Title.Text).OrderBy(s => s));
                Assert.All(bars, b => Assert.Equal(IconOf(type), (string)b.Pb_Icon.BackgroundImage.Tag));
                Assert.Equal(own.Pics.Where(p => (int)p["type"] == type).Select(p => (string)p["photo_url"]),
                    Ui.Get<List<string>>(frm, "currentPicURLs"));
                // The banner must end up showing the first picture of the chosen category.
                int first = RedOf(own.Pics.First(p => (int)p["type"] == type));
                Assert.True(Ui.WaitFor(() => BannerRed(frm) == first));
            }
        }
    }
}
