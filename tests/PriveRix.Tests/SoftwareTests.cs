/*
 * Tests the software tab's driver list and its downloads. Downloads are saved into the tmp folder
 * under the application's startup path, with a progress bar, cancellation, and failures written to
 * the log. HeldDownload is a one-connection raw-socket HTTP server that can pause a transfer after
 * 10 KB, send it chunked without a length, or reset the connection. Expected values come from the
 * stub's content.json and from PriveRix.log. The constructor records the log's current length, so
 * NewLog returns only what the running test wrote. Message boxes are answered through Ui.Answer,
 * and the texts it returns are compared with the expected messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PriveRix_SoftWareDriverPanel;
using Xunit;

namespace PriveRix.Tests
{
    /// <summary>
    /// Serves a 50 KB file of which it sends the first 10 KB at once and the rest only when
    /// released, so a download can be caught half way; chunked sends no length, drop resets the
    /// connection on release instead.
    /// </summary>
    public sealed class HeldDownload : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which is then read back into Url.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly ManualResetEventSlim release = new ManualResetEventSlim();
        public readonly string Url;

        public HeldDownload(bool chunked = false, bool drop = false)
        {
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/files/held.exe";
            // A background thread, so a transfer still waiting on release cannot keep the test
            // process alive. It accepts one connection only.
            new Thread(() =>
            {
                // Stopping the listener makes the pending accept throw, and write errors after the
                // client cancels throw too. Both are swallowed so the thread just ends.
                try
                {
                    using (Socket client = listener.AcceptSocket())
                    using (NetworkStream net = new NetworkStream(client))
                    {
                        StreamReader request = new StreamReader(net, Encoding.ASCII);
                        // Reads request lines until the blank line that ends the headers; the rest
                        // of the request is ignored.
                        while (request.ReadLine().Length > 0)
                        {
                        }
                        // Without chunking, the response promises 50 * 1024 = 51200 bytes.
                        Send(net, "HTTP/1.1 200 OK\r\n" + (chunked ? "Transfer-Encoding: chunked" : "Content-Length: " + 50 * 1024) + "\r\nConnection: close\r\n\r\n");
                        Part(net, 10 * 1024, chunked);
                        // Waits up to 20 seconds for Release or Dispose, then carries on either
                        // way.
                        release.Wait(20000);
                        if (drop)
                        {
                            // Lingering with a zero timeout makes closing the socket send a reset
                            // instead of a normal close, so the client sees a broken connection
                            // after 10 KB.
                            client.LingerState = new LingerOption(true, 0);
                            return;
                        }
                        Part(net, 40 * 1024, chunked);
                        // The zero-length chunk ends a chunked body.
                        if (chunked)
                            Send(net, "0\r\n\r\n");
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        private static void Send(Stream net, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            net.Write(bytes, 0, bytes.Length);
        }

        private static void Part(Stream net, int length, bool chunked)
        {
            if (chunked)
                Send(net, length.ToString("x") + "\r\n");
            net.Write(new byte[length], 0, length);
            if (chunked)
                Send(net, "\r\n");
        }

        public void Release() => release.Set();

        public void Dispose()
        {
            // Setting release first wakes a thread that is still waiting, so it can finish before
            // the listener closes.
            release.Set();
            listener.Stop();
        }
    }

    [Collection("stub")]
    public class SoftwareTests : IDisposable
    {
        private const string Done = "下载完毕，即将开始安装！";
        private readonly StubFixture stub;
        private readonly Form host = new Form();
        private readonly List<JObject> drivers;
        private readonly long logStart;
        private static readonly string Tmp = Path.Combine(Application.StartupPath, "tmp");
        private static readonly string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PriveRix.log");

        public SoftwareTests(StubFixture stub)
        {
            this.stub = stub;
            stub.Reset();
            Frm_MoreDriver.isOpen = false;
            // The {base} placeholder is replaced with the server's base URL, so the expected
            // download URLs match what the bars hold.
            drivers = JObject.Parse(File.ReadAllText(Path.Combine(stub.Content, "content.json")).Replace("{base}", stub.Server.BaseUrl))["drivers"]
                .Cast<JObject>().ToList();
            // A missing log counts as length 0, so everything written to it later is new.
            logStart = File.Exists(LogPath) ? new FileInfo(LogPath).Length : 0;
        }

        public void Dispose()
        {
            // The form's own close handler is used so that its isOpen flag is reset along with the
            // window.
            foreach (Frm_MoreDriver f in Application.OpenForms.OfType<Frm_MoreDriver>().ToList())
                Ui.Call(f, "Btn_Close_Click");
            host.Dispose();
        }

        /// <summary>The software tab as Frm_Main shows it.</summary>
        private SoftWareDriverPanel ShowPanel()
        {
            SoftWareDriverPanel panel = new SoftWareDriverPanel { Dock = DockStyle.Fill };
            host.Controls.Add(panel);
            host.Show();
            return panel;
        }

        private static List<T> Bars<T>(Control owner) => Ui.Get<Panel>(owner, "Pl_Content").Controls.OfType<T>().ToList();

        private string NewLog()
        {
            if (!File.Exists(LogPath))
                return "";
            // FileShare.ReadWrite allows reading while the application still holds the log open
            // for writing.
            using (FileStream f = new FileStream(LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                f.Position = logStart;
                return new StreamReader(f).ReadToEnd();
            }
        }

        /// <summary>
        /// Clicks "下载", answers the message boxes and pumps until the failed install is logged under
        /// module; checks the progress bar moved, the message and the file.
        /// </summary>
        private void DownloadAndCheck(Control bar, string name, string module)
        {
            string file = Path.Combine(Tmp, name);
            // The old file is deleted first, so the byte comparison proves this download wrote it.
            File.Delete(file);
            ProgressBar probar = Ui.Get<ProgressBar>(bar, "Probar");
            Button button = Ui.Get<Button>(bar, "Bt_down");
            // Collects every progress value seen while pumping, so intermediate steps can be
            // counted afterwards.
            HashSet<int> values = new HashSet<int>();
            List<string> texts = Ui.Answer(DialogResult.OK, () =>
            {
                Ui.Call(bar, "Bt_down_Click");
                Assert.False(button.Visible);
                Assert.True(probar.Visible);
                // Waits up to 20 seconds for a log entry carrying the module tag and
                // Process.Start, meaning the install was tried and its failure logged.
                Assert.True(Ui.WaitFor(() => { values.Add(probar.Value); string log = NewLog(); return log.Contains("[" + module + "]") && log.Contains("Process.Start"); }, 20000));
            });
            Assert.Equal(new[] { Done }, texts);
            // At least three distinct values strictly between 0 and 100 must have been seen.
            Assert.True(values.Count(v => v > 0 && v < 100) >= 3, "progress seen: " + string.Join(",", values));
            Assert.Equal(File.ReadAllBytes(Path.Combine(stub.Content, "files", name)), File.ReadAllBytes(file));
            Assert.True(button.Visible && button.Enabled);
            Assert.False(probar.Visible);
        }

        [Fact]
        public void SoftwareTab_MakesTheDownloadFolder_AndListsTheDriversWithTheirIcons()
        {
            // The folder is removed first so the test can see the panel create it.
            if (Directory.Exists(Tmp))
                Directory.Delete(Tmp, true);
            List<DriverBar> bars = Bars<DriverBar>(ShowPanel());

            Assert.True(Directory.Exists(Tmp));
            Assert.Equal(drivers.Select(d => (string)d["title"]), bars.Select(b => Ui.Get<Label>(b, "Lb_title").Text));
            Assert.Equal(drivers.Select(d => (string)d["summary"]), bars.Select(b => Ui.Get<Label>(b, "Lb_summary").Text));
            Assert.Equal(drivers.Select(d => (string)d["download_url"]), bars.Select(b => Ui.Get<string>(b, "DownLoadURL")));
            // Each icon must be 32 pixels wide.
            Assert.All(bars, b => Assert.Equal(32, Ui.Get<PictureBox>(b, "Pb_icon").Image.Width));
        }

        [Fact]
        public void Download_MovesTheProgressBar_SavesTheServedFile_SaysSo_AndLogsTheFailedInstall()
        {
            DriverBar bar = Bars<DriverBar>(ShowPanel())[0];
            DownloadAndCheck(bar, "driver1.exe", "驱动下载:驱动下载驱动");
        }

        [Fact]
        public void ProgressBarClick_AsksFirst_NoGoesOn_YesStopsDeletesThePartialFileAndBringsTheButtonBack()
        {
            using (HeldDownload held = new HeldDownload())
            {
                DriverBar bar = Bars<DriverBar>(ShowPanel())[0];
                // Points the first bar at the held server instead of its listed driver.
                bar.SetUrl(held.Url);
                string file = Path.Combine(Tmp, "held.exe");
                ProgressBar probar = Ui.Get<ProgressBar>(bar, "Probar");
                Button button = Ui.Get<Button>(bar, "Bt_down");

                Ui.Call(bar, "Bt_down_Click");
                // The first 10 KB of 51200 bytes is 20%, so a value of 10 or more together with an
                // existing file shows the download is under way and paused.
                Assert.True(Ui.WaitFor(() => probar.Value >= 10 && File.Exists(file)));
                // Answering No keeps the download running.
                Assert.Equal(new[] { "确定要取消下载？" }, Ui.Answer(DialogResult.No, () => Ui.Call(bar, "Probar_Click")));
                Assert.True(probar.Visible);
                Assert.True(bar.DownLoadthread.IsAlive);

                List<string> texts = Ui.Answer(DialogResult.Yes, () =>
                {
                    Ui.Call(bar, "Probar_Click");
                    // The server is released only after the thread has stopped, and the
                    // half-second pump lets the cancellation finish its cleanup.
                    Assert.True(Ui.WaitFor(() => !bar.DownLoadthread.IsAlive));
                    held.Release();
                    Ui.WaitFor(() => false, 500);
                });
                Assert.Equal(new[] { "确定要取消下载？" }, texts);
                Assert.False(File.Exists(file));
                Assert.True(button.Visible && button.Enabled);
                Assert.False(probar.Visible);
            }
        }

        [Fact]
        public void MoreDrivers_OpensOnce_ListsEveryDriver_AndItsBarsDownloadTheSameWay()
        {
            SoftWareDriverPanel panel = ShowPanel();
            // Clicking twice must still leave a single more-drivers window.
            Ui.Call(panel, "Lkb_More_LinkClicked", null, null);
            Ui.Call(panel, "Lkb_More_LinkClicked", null, null);
            Frm_MoreDriver frm = Application.OpenForms.OfType<Frm_MoreDriver>().Single();
            List<DriverMoreBar> bars = Bars<DriverMoreBar>(frm);
            Assert.Equal(drivers.Select(d => (string)d["title"]), bars.Select(b => Ui.Get<Label>(b, "Lb_title").Text));
            Assert.All(bars, b => Assert.Equal(32, Ui.Get<PictureBox>(b, "Pb_icon").BackgroundImage.Width));

            // The third bar downloads driver3.exe and logs under the more-drivers module.
            DownloadAndCheck(bars[2], "driver3.exe", "驱动下载:更多驱动下载驱动");

            Ui.Call(frm, "Btn_Close_Click");
            Assert.True(frm.IsDisposed);
            Assert.False(Frm_MoreDriver.isOpen);
        }

        /// <summary>
        /// A download with no length finishes and says so; one whose connection is cut half way ends
        /// with the button back and lets go of the partial file. Both bars keep their own copy.
        /// </summary>
        [Theory]
        [InlineData(false, true, false)]
        [InlineData(true, true, false)]
        [InlineData(false, false, true)]
        [InlineData(true, false, true)]
        public void Download_WithoutALengthFinishes_AndACutConnectionReleasesThePartialFile(bool more, bool chunked, bool drop)
        {
            using (HeldDownload held = new HeldDownload(chunked, drop))
            {
                SoftWareDriverPanel panel = ShowPanel();
                Control bar = Bars<DriverBar>(panel)[0];
                if (more)
                {
                    Ui.Call(panel, "Lkb_More_LinkClicked", null, null);
                    bar = Bars<DriverMoreBar>(Application.OpenForms.OfType<Frm_MoreDriver>().Single())[0];
                }
                Ui.Call(bar, "SetUrl", held.Url);
                string file = Path.Combine(Tmp, "held.exe");
                File.Delete(file);
                Button button = Ui.Get<Button>(bar, "Bt_down");
                List<string> texts = Ui.Answer(DialogResult.OK, () =>
                {
                    Ui.Call(bar, "Bt_down_Click");
                    // The server is released only once the first bytes are on disk, so the cut or
                    // the unsized tail arrives mid-download.
                    Assert.True(Ui.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0));
                    held.Release();
                    Assert.True(Ui.WaitFor(() => !Ui.Get<Thread>(bar, "DownLoadthread").IsAlive, 20000));
                });
                Assert.True(button.Visible);
                // A cut connection shows no message. A complete one shows the done message and
                // leaves all 51200 bytes on disk.
                Assert.Equal(drop ? new string[0] : new[] { Done }, texts);
                if (!drop)
                    Assert.Equal(50 * 1024, new FileInfo(file).Length);
                // Opening with FileShare.None throws if any handle on the file is still open,
                // proving the bar has let it go.
                using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
            }
        }

        /// <summary>
        /// A URL the stand-in does not serve fails in the download, one with no '/' (no file name) at
        /// the click; the more-drivers bars keep their own copy of both branches.
        /// </summary>
        [Theory]
        [InlineData(false, "{base}files/nosuch.exe", "驱动下载:驱动下载驱动")]
        [InlineData(false, "driver1.exe", "驱动下载:下载驱动")]
        [InlineData(true, "driver1.exe", "驱动下载:更多驱动下载驱动")]
        [InlineData(true, "{base}files/nosuch.exe", "驱动下载:更多驱动下载驱动")]
        public void UnservedOrNamelessDownloadUrl_EndsWithTheButtonBack_NoFile_AndTheFailureLogged(bool more, string url, string module)
        {
            SoftWareDriverPanel panel = ShowPanel();
            Control bar = Bars<DriverBar>(panel)[0];
            if (more)
            {
                Ui.Call(panel, "Lkb_More_LinkClicked", null, null);
                bar = Bars<DriverMoreBar>(Application.OpenForms.OfType<Frm_MoreDriver>().Single())[0];
            }
            url = url.Replace("{base}", stub.Server.BaseUrl);
            Ui.Call(bar, "SetUrl", url);
            // The name is what follows the last '/'. With no '/', LastIndexOf returns -1 and the
            // whole URL is the name, for example "driver1.exe".
            string name = url.Substring(url.LastIndexOf('/') + 1);
            File.Delete(Path.Combine(Tmp, name));
            Button button = Ui.Get<Button>(bar, "Bt_down");
            List<string> texts = Ui.Answer(DialogResult.OK, () =>
            {
                Ui.Call(bar, "Bt_down_Click");
                Assert.True(Ui.WaitFor(() => button.Visible && NewLog().Contains("[" + module + "]")));
            });
            // Neither failure shows a message box.
            Assert.Empty(texts);
            Assert.True(button.Enabled);
            Assert.False(Ui.Get<ProgressBar>(bar, "Probar").Visible);
            Assert.False(File.Exists(Path.Combine(Tmp, name)));
            // A 404 is logged exactly when the URL had a '/' and a request was actually sent.
            Assert.Equal(url.Contains("/"), NewLog().Contains("404"));
        }
    }
}
