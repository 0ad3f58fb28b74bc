/*
 * Shows a borderless window of downloadable tools in four categories, each with a rotating banner
 * picture. On load, and only when a connection is found, the tool and picture lists are downloaded
 * once into ToolsData and PicData. Each category button then filters both lists by type,
 * rebuilding the bars in Pl_Buttom and the URL list that the timer cycles through. Banner images
 * are fetched asynchronously and handed back to the UI thread. The window gets its shadow either
 * through DWM when composition is on or through a class style when it is off, and a mouse press on
 * the form lets the user drag it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

using PriveRixBase.Model;
using PriveRixBase.Services;
using PriveRixBase.Common;

namespace SelriLix
{
    public partial class Frm_TaxTools : Form
    {
        /// <summary>
        /// Holds the full lists from the one download; if the download fails before a list is
        /// assigned, it stays null and category switches change nothing.
        /// </summary>
        private List<TAXTOOLS_RESULT> ToolsData;
        private List<TAXTOOLS_PIC_RESULT> PicData;

        /// <summary>
        /// Set true in the constructor and false by the close button.
        /// </summary>
        public static bool isOpen = false;

        public Frm_TaxTools()
        {
            InitializeComponent();
            // CreateParams computes this value again when the handle is created, which happens
            // after this constructor.
            m_aeroEnabled = false;
            isOpen = true;
        }

        private void Frm_TaxTools_MouseDown(object sender, MouseEventArgs e)
        {
            // The form has no border or title bar, so releasing the mouse capture and sending the
            // move command lets the system drag it as if its caption were grabbed.
            StaticUtils.ReleaseCapture();
            // WM_SYSCOMMAND, SC_MOVE + HTCAPTION
            StaticUtils.SendMessage(Handle, 0x0112, 0xF010 + 0x0002, 0);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Stopping the timer first keeps ticks from starting banner downloads for a closing
            // form.
            Tm_Pics.Stop();
            isOpen = false;
            Close();
        }

        private void DownLoadData()
        {
            try
            {
                TaxToolsDownloadService s = new TaxToolsDownloadService();
                // The lists are assigned one at a time, so a failure in downloadPic leaves
                // ToolsData filled and PicData null.
                ToolsData = s.download().data;
                PicData = s.downloadPic().data;
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("税控工具:更多工具下载数据", ex.ToString());
            }
        }

        //初始化版块
        private void InitContentPanel(int type)
        {
            // With no data the existing bars stay; with data but no entries of this type, the
            // panel ends up empty.
            if (ToolsData != null)
            {
                List<TAXTOOLS_RESULT> tList = new List<TAXTOOLS_RESULT>();
                for (int i = 0; i < ToolsData.Count; i++)
                {
                    if (ToolsData[i].type == type)
                    {
                        tList.Add(ToolsData[i]);
                    }
                }

                // The old bars are disposed, which also removes them, before the list is refilled.
                while (Pl_Buttom.Controls.Count > 0) Pl_Buttom.Controls[0].Dispose();
                for (int i = 0; i < tList.Count; i++)
                {
                    ToolsBar t = new ToolsBar();
                    t.Lb_Title.Text = tList[i].title;
                    t.Lb_Info.Text = tList[i].summary;
                    t.DownLoadURL = tList[i].download_url;
                    t.SetIcon(type);
                    // Bars docked to the top and added in turn stack down the panel, with the one
                    // added last at the top, so they show in reverse list order.
                    t.Dock = DockStyle.Top;
                    Pl_Buttom.Controls.Add(t);
                }

                // Repaints the panel at once rather than waiting for the next paint message.
                Pl_Buttom.Update();
            }
        }

        //切换图片
        private void InitPicBox(int type)
        {
            if (PicData != null)
            {
                List<TAXTOOLS_PIC_RESULT> tList = new List<TAXTOOLS_PIC_RESULT>();
                for (int i = 0; i < PicData.Count; i++)
                {
                    if (PicData[i].type == type)
                    {
                        tList.Add(PicData[i]);
                    }
                }

                // Because the list is cleared here, a category without pictures leaves it empty;
                // the banner keeps the last image, and currentPicID is not reset.
                currentPicURLs.Clear();
                for (int i = 0; i < tList.Count; i++)
                {
                    if (tList[i].type == type)
                    {
                        currentPicURLs.Add(tList[i].photo_url);
                    }
                }

                if (currentPicURLs.Count > 0)
                {
                    SetCurrentPic(currentPicURLs[0]);
                    // Picture 0 is shown now, so the first tick shows the next one.
                    currentPicID = 1;
                }
            }
        }

        private void Frm_TaxTools_Load(object sender, EventArgs e)
        {
            // Without a connection nothing is downloaded and the timer is never started, so the
            // category buttons find null lists and do nothing.
            if (InternetCheck.IsConnectInternet())
            {
                // 有网络连接
                try
                {
                    // This runs in the Load event on the UI thread, so the form does not appear
                    // until both requests return or fail.
                    DownLoadData();


                    //初始化
                    InitContentPanel(0);
                    InitPicBox(0);

                    //初始化按钮
                    InitBtList();
                    // InitBtList resets all four buttons, and then the first one is marked as
                    // selected to match category 0, which was just loaded.
                    Btn_tools1.BackColor = Color.White;

                    //抓取广告图片
                    if (currentPicURLs != null)
                    {
                        if (currentPicURLs.Count > 0)
                        {
                            SetCurrentPic(currentPicURLs[0]);
                        }
                    }

                    //抓取轮换图片
                    Tm_Pics.Start();
                }
                catch
                {

                }
            }
            else
            {

                //不能连接互联网
                Pl_tools.BackgroundImage = Properties.Resources.sk_gd_mg1;
            }
        }

        /// <summary>
        /// Gives all four category buttons the unselected colour; each click handler then whitens
        /// its own button.
        /// </summary>
        public void InitBtList()
        {
            Btn_tools1.BackColor = Color.WhiteSmoke;
            Btn_tools2.BackColor = Color.WhiteSmoke;
            Btn_tools3.BackColor = Color.WhiteSmoke;
            Btn_tools4.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Each button maps to one type value from 0 to 3 and runs the same steps with it.
        /// </summary>
        private void Btn_tools1_Click(object sender, EventArgs e)
        {
            //初始化
            InitContentPanel(0);
            InitPicBox(0);
            InitBtList();
            Btn_tools1.BackColor = Color.White;
        }

        private void Btn_tools2_Click(object sender, EventArgs e)
        {
            InitContentPanel(1);
            InitPicBox(1);
            InitBtList();
            Btn_tools2.BackColor = Color.White;
        }

        private void Btn_tools3_Click(object sender, EventArgs e)
        {
            InitContentPanel(2);
            InitPicBox(2);
            InitBtList();
            Btn_tools3.BackColor = Color.White;
        }

        private void Btn_tools4_Click(object sender, EventArgs e)
        {
            InitContentPanel(3);
            InitPicBox(3);
            InitBtList();
            Btn_tools4.BackColor = Color.White;
        }

        private void SetCurrentPic(string URL)
        {
            // Returns at once; the image arrives later in DownloadFinished on a thread-pool
            // thread.
            var request = (HttpWebRequest)WebRequest.Create(URL);
            request.BeginGetResponse(DownloadFinished, request);
        }

        private void DownloadFinished(IAsyncResult ar)
        {
            try
            {
                var request = ar.AsyncState as HttpWebRequest;
                // The response is closed so its connection goes back to the pool.
                using (var response = request.EndGetResponse(ar))
                {
                    // The body is copied into a seekable memory stream and rewound so that
                    // decoding starts at byte 0. The stream is not disposed, because a GDI+ image
                    // reads from its stream for as long as the image exists.
                    var image = new System.IO.MemoryStream();
                    response.GetResponseStream().CopyTo(image);
                    image.Position = 0;
                    Image picture = Image.FromStream(image);
                    // This runs on a pool thread, so the banner is set on the UI thread.
                    Pb_tools.BeginInvoke((MethodInvoker)delegate { Pb_tools.BackgroundImage = picture; });
                }
            }
            catch (Exception ex)
            {
                // Any request or decode failure is only logged, and the banner keeps its previous
                // image.
                LogOpera.WriteLogFile("税控工具:更多工具下载数据", ex.ToString());
            }
        }

        private int currentPicID = 0;
        /// <summary>
        /// Holds the photo URLs of the selected category; InitPicBox fills it and each tick reads
        /// from it.
        /// </summary>
        private List<string> currentPicURLs = new List<string>();
        private void Tm_Pics_Tick(object sender, EventArgs e)
        {
            try
            {
                // currentPicID names the next picture to show; InitPicBox sets it to 1 after showing
                // picture 0, so with two URLs the ticks show 1, 0, 1, 0. A category without pictures
                // shows none, and the timer goes on for the next category.
                if (currentPicURLs.Count == 0) return;
                if (currentPicID >= currentPicURLs.Count) currentPicID = 0;
                SetCurrentPic(currentPicURLs[currentPicID]);
                currentPicID++;
            }
            catch
            {
                // Any exception stops the rotation for good, since only the Load handler starts
                // the timer.
                Tm_Pics.Stop();
            }
        }

        #region 重载Aero
        protected override CreateParams CreateParams
        {
            get
            {
                //检查Aero是否启用
                m_aeroEnabled = CheckAeroEnabled();

                // WinForms reads this property when it creates the window handle, so the Aero
                // check runs then and its result is kept in m_aeroEnabled for WndProc.
                CreateParams cp = base.CreateParams;
                if (!m_aeroEnabled)
                    cp.ClassStyle |= 0x00020000; //不支持Aero则增加窗口阴影 (CS_DROPSHADOW)

                return cp;
            }
        }
        private bool m_aeroEnabled;                     // variables for box shadow
        // Aero检查
        private bool CheckAeroEnabled()
        {
            // Desktop composition exists only from major version 6 on, so older systems return
            // false without calling into DWM.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                int enabled = 0;
                StaticUtils.DwmIsCompositionEnabled(ref enabled);
                return (enabled == 1) ? true : false;
            }
            return false;
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // With composition on, this turns on non-client rendering (DWMWA_NCRENDERING_POLICY
                // set to 2) and extends the frame one pixel on each side, which gives the borderless
                // window a DWM shadow.
                case StaticUtils.WM_NCPAINT:    // box shadow
                    if (m_aeroEnabled)
                    {
                        int v = 2;
                        StaticUtils.DwmSetWindowAttribute(Handle, StaticUtils.DWMWA_NCRENDERING_POLICY, ref v, 4);
                        StaticUtils.MARGINS margins = new StaticUtils.MARGINS()
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1
                        };
                        StaticUtils.DwmExtendFrameIntoClientArea(Handle, ref margins);
                    }
                    break;
                default:
                    break;
            }
            // Every message, WM_NCPAINT included, still goes to the base handler after the shadow
            // setup.
            base.WndProc(ref m);
        }
        #endregion
    }
}
