/*
 * Presents one driver in a wide row with an icon docked at the left, a title, a summary and a
 * download button, and downloads the file in the background. The setters fill the row.
 * Bt_down_Click then names a file under the tmp folder, puts the progress bar in place of the
 * button and starts StartDownload on a new thread. The nested DoUpdate reads the HTTP response
 * into that file and raises progress and end events. UpdateProgress and EndProgress carry those
 * events back to the UI thread. Probar_Click lets the user abort the thread and remove the partial
 * file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Net;
using PriveRixBase.Common;
namespace PriveRix_SoftWareDriverPanel
{
    public partial class DriverMoreBar : UserControl
    {
        /// <summary>
        /// Uses forward slashes; Windows path APIs accept either separator. Being static, it is
        /// shared by all rows.
        /// </summary>
        public static string tmpDownLoadPath = Application.StartupPath + "/tmp/";
        public Thread DownLoadthread = null;
        /// <summary>
        /// Set by StartDownload so that Probar_Click can close the streams of the current download.
        /// </summary>
        DoUpdate downloader = null;
        String DownLoadURL = null;
        String DownLoadFilePath = null;
        public DriverMoreBar()
        {
            InitializeComponent();
        }
        public void SetTitel(String titel)
        {
            this.Lb_title.Text = titel;
        }
        public void SetSummery(String summery)
        {
            this.Lb_summary.Text = summery;
        }
        public void SetUrl(String url)
        {
            this.DownLoadURL = url;
        }
        public void Setphoto(Image img)
        {
            // Sets the background image rather than Image, so the designer's centered layout
            // places it in the middle of the 78-pixel docked box.
            this.Pb_icon.BackgroundImage = img;
        }
        /// <summary>
        /// 开始下载按钮
        /// </summary>
        private void Bt_down_Click(object sender, EventArgs e)
        {
            try
            {
                // Everything from the last '/' onward, slash included, becomes the file name. If
                // the URL has no '/', Substring gets -1 and throws. If the URL is null,
                // LastIndexOf throws. In both cases the catch logs it and the button is left as it
                // was.
                int FilePos = DownLoadURL.LastIndexOf("/");
                DownLoadFilePath = tmpDownLoadPath + DownLoadURL.Substring(FilePos, DownLoadURL.Length - FilePos);
                // The bar occupies the button's exact bounds. While the button is hidden, it
                // cannot start a second download.
                Bt_down.Enabled = false;
                Bt_down.Visible = false;
                Probar.Visible = true;
                ThreadStart ts = new ThreadStart(StartDownload);
                DownLoadthread = new Thread(ts);
                DownLoadthread.Start();
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("驱动下载:更多驱动下载驱动", ex.ToString());
            }
        }

        /// <summary>
        /// 进度条
        /// </summary>
        private void UpdateProgress(long total, long current, String discription)
        {
            // The download thread calls this method. Invoke re-enters it on the UI thread and
            // blocks the worker until the bar is set.
            if (this.InvokeRequired)
            {
                DoUpdate.dDownloadProgress doload = new DoUpdate.dDownloadProgress(UpdateProgress);
                this.Invoke(doload, new object[] { total, current, discription });
            }
            else
            {
                // Maximum is 100 and Value is a percentage, both from StartUpdate.
                Probar.Maximum = (int)total;
                Probar.Value = (int)current;
            }
        }

        /// <summary>
        /// 结束
        /// </summary>
        private void EndProgress()
        {
            // Reached on both success and failure, and resets the controls as a cancel does.
            if (this.InvokeRequired)
            {
                DoUpdate.eDownloadProgress doload = new DoUpdate.eDownloadProgress(EndProgress);
                this.Invoke(doload);
            }
            else
            {
                Bt_down.Enabled = true;
                Bt_down.Visible = true;
                Probar.Visible = false;
            }
        }
        public void StartDownload()
        {
            // Both handlers must be attached before StartUpdate, because it raises the events
            // directly.
            downloader = new DoUpdate(DownLoadURL, DownLoadFilePath);
            downloader.onDownLoadProgress += new DoUpdate.dDownloadProgress(UpdateProgress);
            downloader.endDownLoadProgress += new DoUpdate.eDownloadProgress(EndProgress);
            downloader.StartUpdate();
        }

        /// <summary>
        /// 鼠标移进按钮
        /// </summary>
        private void Bt_down_MouseEnter(object sender, EventArgs e)
        {
            Bt_down.BackgroundImage = Properties.Resources.tool_xz_1;
        }
        /// <summary>
        /// 鼠标移出按钮
        /// </summary>
        private void Bt_down_MouseLeave(object sender, EventArgs e)
        {
            Bt_down.BackgroundImage = Properties.Resources.tool_xz;
        }


        private void Probar_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("确定要取消下载？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo))
            {
                try
                {
                    // The first step that throws ends the sequence and is logged. The controls
                    // below are reset regardless.
                    DownLoadthread.Abort();
                    downloader.outs.Close();
                    downloader.ins.Close();
                    File.Delete(DownLoadFilePath);
                }
                catch (Exception ex)
                {
                    LogOpera.WriteLogFile("驱动下载:更多驱动取消下载", ex.ToString());
                }
                Bt_down.Enabled = true;
                Bt_down.Visible = true;
                Probar.Visible = false;

            }
        }

        /// <summary>
        /// 更新下载类
        /// </summary>
        public class DoUpdate
        {
            public String url;
            public String dpath;
            /// <summary>
            /// Also closed by Probar_Click from the UI thread.
            /// </summary>
            public Stream ins;
            public Stream outs;
            public DoUpdate(String u, String down)
            {
                url = u;
                dpath = down;
            }
            public delegate void dDownloadProgress(long total, long current, String discription);
            public event dDownloadProgress onDownLoadProgress;
            public delegate void eDownloadProgress();
            public event eDownloadProgress endDownLoadProgress;

            public void StartUpdate()
            {
                try
                {
                    // Shows an empty bar before the request is sent.
                    onDownLoadProgress(100, 0, "");
                    HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                    HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                    long totalBytes = myHttpWebResponse.ContentLength;
                    ins = myHttpWebResponse.GetResponseStream();
                    outs = new FileStream(dpath, FileMode.Create);
                    long allReadLength = 0;
                    byte[] buffers = new byte[1024];
                    int l = ins.Read(buffers, 0, buffers.Length);
                    while (l > 0)
                    {
                        // For a 3,000-byte response with a 1,024-byte buffer, the values reported
                        // are (int)(2048f/3000*100) = 68, then 100, then 100 again after the final
                        // zero-byte read.
                        allReadLength = (l + allReadLength);
                        Application.DoEvents();
                        outs.Write(buffers, 0, l);
                        l = ins.Read(buffers, 0, buffers.Length);
                        // Without a content length (-1) there is no percentage to show.
                        if (totalBytes > 0)
                            onDownLoadProgress(100, (int)((float)allReadLength / totalBytes * 100), "");
                    }
                    // The streams are closed first, so the file is complete and released before it
                    // is opened.
                    outs.Close();
                    ins.Close();
                    endDownLoadProgress();
                    MessageBox.Show("下载完毕，即将开始安装！");
                    // Opens the saved file with its associated program.
                    System.Diagnostics.Process.Start(dpath);
                }
                catch (Exception ex)
                {
                    LogOpera.WriteLogFile("驱动下载:更多驱动下载驱动", ex.ToString());
                    // The partial file and the response are released; a close that fails again
                    // (a full disk) is ignored, the failure is logged above.
                    try { if (outs != null) outs.Close(); } catch { }
                    try { if (ins != null) ins.Close(); } catch { }
                    // Restores the button so the download can be retried.
                    endDownLoadProgress();
                }
            }
        }
    }
}
