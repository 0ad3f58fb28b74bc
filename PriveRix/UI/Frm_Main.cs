/*
 * Main borderless window: it checks for updates, restores a saved login, and shows one of four
 * content panels in Pl_Content, chosen by the tab labels across the top. The panels are created
 * lazily and kept in PublicInfo, so switching tabs reuses the same instances. Two timers run once
 * the form loads: Tm_Hide slides the window in or out when it is parked against a screen edge, and
 * Tm_Msg starts a background poll for broadcast messages. The last message id seen is kept in the
 * local SQLite table T_MSGID between polls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PriveRixBase.Common;
using System.Diagnostics;
using System.Threading;
using System.Data;
using System.Media;
using System.Text;
using PriveRix.Common;
using PriveRix.UI;
using PriveRix_ServicePanel;
using PriveRixBase.Model;
using PriveRixBase.Services;

namespace PriveRix.UI
{
    public partial class Frm_Main : Form
    {
        public Frm_Main()
        {
            // Builds the designer controls first, so this.Width and this.Height are set before the
            // position below is computed.
            InitializeComponent();

            // The CreateParams getter recomputes this flag when the window handle is created.
            this.m_aeroEnabled = false;

            // Replaces the designer's fixed (1200, 100). For example, with a 1920x1040 working
            // area and the 370x650 form, the window opens at (1250, 290).
            this.Location = new Point(SystemInformation.WorkingArea.Width - this.Width - 300, SystemInformation.WorkingArea.Height - this.Height - 100);
        }

        /// <summary>
        /// Relative file name of the updater, started with two quoted arguments (description,
        /// download URL) when an update is accepted.
        /// </summary>
        public string UpdateProgramPath = "PriveRixUpdate.exe";
        /// <summary>
        /// Screen edge the window is parked against, set by mStopAnhor on every move; None turns
        /// off the auto-hide in Tm_Hide_Tick.
        /// </summary>
        internal AnchorStyles StopAanhor = AnchorStyles.None;
        /// <summary>
        /// Location saved by Btn_Hide_Click just before minimizing, and restored when the tray icon
        /// is double-clicked.
        /// </summary>
        public Point CurrentPosition;

        /// <summary>
        /// An empty name resets both labels to the logged-out prompt; null throws, because Equals
        /// is called on the argument itself.
        /// </summary>
        public void SetUserName(string username)
        {
            if (!username.Equals(""))
            {
                Lb_UserName.Text = username;
                Lb_Tips.Text = "欢迎使用航信云诺服务平台！";
            }
            else
            {
                Lb_UserName.Text = "登录/注册";
                Lb_Tips.Text = "登录体验更多服务!";
            }
        }

        /// <summary>
        /// Does nothing without a network connection. Each branch compares the running version with
        /// one tier, and only the first tier that returns "1" is handled.
        /// </summary>
        public void UpdateCheck()
        {
            if (InternetCheck.IsConnectInternet())
            {
                // Any failure here, such as a null part of the reply, is only logged, and the
                // program keeps running on its current version.
                try
                {
                    UpdateService us = new UpdateService();
                    UPDATE_RESULT_JSON update_result = us.UpdateCheck();
                    // Lowest tier: the user is told, not asked, and the updater is started right
                    // away.
                    if (StaticUtils.VersionCompare(StaticUtils.version, update_result.data.lowest_version.version_code).Equals("1"))
                    {
                        MessageBox.Show("当前版本过低，系统将自动升级！", "提示", MessageBoxButtons.OK);
                        // The form closes right after starting the updater; nothing waits for the
                        // updater to finish.
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = UpdateProgramPath;
                        startInfo.Arguments = QuoteArgument(update_result.data.lowest_version.version_desc) + " " + QuoteArgument(update_result.data.lowest_version.download_url);
                        Process.Start(startInfo);
                        this.Close();
                    }
                    else if (StaticUtils.VersionCompare(StaticUtils.version, update_result.data.release_version.version_code).Equals("1"))
                    {
                        if (MessageBox.Show("检测到有更高可用版本，是否立即更新？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ProcessStartInfo startInfo = new ProcessStartInfo();
                            startInfo.FileName = UpdateProgramPath;
                            startInfo.Arguments = QuoteArgument(update_result.data.release_version.version_desc) + " " + QuoteArgument(update_result.data.release_version.download_url);
                            Process.Start(startInfo);
                            this.Close();
                        }
                    }
                    else if (StaticUtils.VersionCompare(StaticUtils.version, update_result.data.beta_version.version_code).Equals("1"))
                    {
                        if (MessageBox.Show("检测到当前有试用版本，是否更新？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ProcessStartInfo startInfo = new ProcessStartInfo();
                            startInfo.FileName = UpdateProgramPath;
                            startInfo.Arguments = QuoteArgument(update_result.data.beta_version.version_desc) + " " + QuoteArgument(update_result.data.beta_version.download_url);
                            Process.Start(startInfo);
                            this.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogOpera.WriteLogFile("程序升级", ex.ToString());
                }
            }

        }

        /// <summary>
        /// Wraps a value in double quotes using the usual Windows argument-splitting rules, so the
        /// updater gets it back as a single argument. Null becomes an empty quoted string. For
        /// example, a"b gives "a\"b", and C:\dir\ gives "C:\dir\\".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null)
                value = "";
            StringBuilder sb = new StringBuilder("\"");
            // Counts a run of backslashes that has not been written yet; how many are written
            // depends on the character that follows the run.
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    // Backslashes before a quote are doubled, and one more escapes the quote
                    // itself: one backslash plus a quote becomes three backslashes plus a quote.
                    sb.Append('\\', backslashes * 2 + 1);
                    sb.Append('"');
                }
                else
                {
                    // Backslashes followed by an ordinary character are written as they are.
                    sb.Append('\\', backslashes);
                    sb.Append(c);
                }
                backslashes = 0;
            }
            // Trailing backslashes are doubled so they do not escape the closing quote that is
            // added next.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// The form has no border, so this handler on MouseDown is the only place that gives the
        /// form's own surface a drag behaviour. It releases mouse capture and then sends a message
        /// to its own handle.
        /// </summary>
        private void Frm_Main_MouseDown(object sender, MouseEventArgs e)
        {
            StaticUtils.ReleaseCapture();
            StaticUtils.SendMessage(this.Handle, 0x0112, 0xF012, 0);
        }

        /// <summary>
        /// Runs at the Timer default interval, because the designer sets no Interval. Bounds and
        /// Cursor.Position are both in screen coordinates. When StopAanhor is None, neither switch
        /// does anything.
        /// </summary>
        private void Tm_Hide_Tick(object sender, EventArgs e)
        {
            // A hidden window still keeps a 2-pixel strip on screen, and that strip is part of
            // Bounds, so hovering over it counts as inside and brings the window back.
            if (this.Bounds.Contains(Cursor.Position))
            {
                switch (StopAanhor)
                {
                    case AnchorStyles.Top:
                        StaticUtils.AnimateWindow(this.Handle, 200, StaticUtils.AW_SLIDE | StaticUtils.AW_VER_POSITIVE);
                        // After sliding in, the window is pinned flush to the edge so it stays
                        // parked.
                        this.Location = new Point(this.Location.X, 0);
                        break;
                    case AnchorStyles.Left:
                        StaticUtils.AnimateWindow(this.Handle, 200, StaticUtils.AW_SLIDE | StaticUtils.AW_HOR_POSITIVE);
                        this.Location = new Point(0, this.Location.Y);
                        break;
                    case AnchorStyles.Right:
                        StaticUtils.AnimateWindow(this.Handle, 200, StaticUtils.AW_SLIDE | StaticUtils.AW_HOR_NEGATIVE);
                        this.Location = new Point(Screen.PrimaryScreen.Bounds.Width - this.Width, this.Location.Y);
                        break;
                }
            }
            else
            {
                switch (StopAanhor)
                {
                    case AnchorStyles.Top:
                        StaticUtils.AnimateWindow(this.Handle, 200, StaticUtils.AW_SLIDE | StaticUtils.AW_HIDE | StaticUtils.AW_VER_NEGATIVE);
                        // Leaves 2 pixels showing. With the 650-pixel height, Top becomes -648,
                        // and Top <= 0 keeps the anchor on Top.
                        this.Location = new Point(this.Location.X, (this.Height - 2) * -1);
                        break;
                    case AnchorStyles.Left:
                        StaticUtils.AnimateWindow(this.Handle, 200, StaticUtils.AW_SLIDE | StaticUtils.AW_HIDE | StaticUtils.AW_HOR_NEGATIVE);
                        this.Location = new Point((this.Width - 2) * -1, this.Location.Y);
                        break;
                    case AnchorStyles.Right:
                        StaticUtils.AnimateWindow(this.Handle, 200, StaticUtils.AW_SLIDE | StaticUtils.AW_HIDE | StaticUtils.AW_HOR_POSITIVE);
                        // Right-edge hiding is measured against the primary screen's full bounds;
                        // Left stays >= screen width minus form width, so the anchor stays Right.
                        this.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 2, this.Location.Y);
                        break;
                }
            }            
        }

        /// <summary>
        /// Checks the edges in the order top, left, right. A window touching both the top and the
        /// left edge is therefore anchored to Top.
        /// </summary>
        private void mStopAnhor()
        {
            if (this.Top <= 0)
            {
                StopAanhor = AnchorStyles.Top;
                return;
            }
            if (this.Left <= 0)
            {
                StopAanhor = AnchorStyles.Left;
                return;
            }
            if (this.Left >= Screen.PrimaryScreen.Bounds.Width - this.Width)
            {
                StopAanhor = AnchorStyles.Right;
                return;
            }
            StopAanhor = AnchorStyles.None;
        }

        private void Frm_Main_LocationChanged(object sender, EventArgs e)
        {
            mStopAnhor();
        }

        /// <summary>
        /// Order matters here: the service URL is read from config before UpdateCheck uses the
        /// network, and the service panel exists before BtnChange("service") puts it into
        /// Pl_Content.
        /// </summary>
        private void Frm_Main_Load(object sender, EventArgs e)
        {
            StaticUtils.ServiceURL = ManagerConfig.GetAppset("ServiceHost");
            UpdateCheck();
            Tm_Msg.Start();
            Tm_Hide.Start();
            
            if (PublicInfo.servicepanel == null)
            {
                PublicInfo.servicepanel = new ServicePanel();
                PublicInfo.servicepanel.Dock = DockStyle.Fill;
            }
            AutoLoginCheck();
            BtnChange("service");
        }

        /// <summary>
        /// Reads only the first row of T_USERLOGININFO. Auto-login is tried only when its AutoLogin
        /// column parses to 1.
        /// </summary>
        private void AutoLoginCheck()
        {
            try
            {
                String sql = "select * from T_USERLOGININFO";
                DataTable dTable = SQLiteHelper.GetDataTable(sql);
                if(dTable != null)
                    if (dTable.Rows.Count > 0)
                    {
                        // A value that is not numeric throws, and the catch then shows the generic
                        // login error.
                        if (int.Parse(dTable.Rows[0]["AutoLogin"].ToString()) == 1)
                        {
                            UserLoginService loginService = new UserLoginService();
                            LOGIN_RESULT_JSON lrj = loginService.Login(dTable.Rows[0]["UserName"].ToString(), dTable.Rows[0]["PassWord"].ToString());
                            if (lrj != null)
                                if (lrj.statusCode == 0)
                                {
                                    StaticUtils.isLogin = true;
                                    StaticUtils.currentUser = lrj.data;
                                    // Updates the name through the shared PublicInfo.FrmMain
                                    // reference, not through this.
                                    PublicInfo.FrmMain.SetUserName(dTable.Rows[0]["UserName"].ToString());
                                }
                                else if (lrj.statusCode == 2)
                                {
                                    MessageBox.Show(lrj.message);
                                }
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("登录异常！");
                LogOpera.WriteLogFile("自动登录", ex.ToString());
            }
        }

        /// <summary>
        /// Unlike Tmi_Quit_Click, this exit path leaves Tm_Hide running until the form closes.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否确定要退出航信云诺服务平台？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Nfi_ico.Visible = false;
                // The USB watcher is removed before the form closes.
                ServicePanel.ezUSB.RemoveUSBEventWatcher();
                Tm_Msg.Stop();

                this.Close();
            }
        }

        /// <summary>
        /// Saves the position first, because Nfi_ico_DoubleClick puts the window back at
        /// CurrentPosition.
        /// </summary>
        private void Btn_Hide_Click(object sender, EventArgs e)
        {
            CurrentPosition = this.Location;
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Only a minimized window is restored; a double-click while the window is showing does
        /// nothing.
        /// </summary>
        private void Nfi_ico_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                this.Location = CurrentPosition;
                this.ShowInTaskbar = true;
            }
            
        }

        /// <summary>
        /// Minimizing, by any route, removes the taskbar button and leaves the tray icon as the way
        /// back.
        /// </summary>
        private void Frm_Main_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
                Nfi_ico.Visible = true;
            }
        }

        /// <summary>
        /// Creates the shared service panel only the first time, then shows it.
        /// </summary>
        private void Btn_Service_Click(object sender, EventArgs e)
        {
            if (PublicInfo.servicepanel == null)
            {
                PublicInfo.servicepanel = new ServicePanel();
                PublicInfo.servicepanel.Dock = DockStyle.Fill;
            }
            BtnChange("service");
        }

        /// <summary>
        /// Each case gives its own tab the plain image and the other three the "1" image, then
        /// swaps in its panel. An unknown name changes nothing. Callers create the PublicInfo panel
        /// before calling.
        /// </summary>
        public void BtnChange(String BtnName)
        {
            switch (BtnName)
            {
                case "service":
                    Btn_Service.Image = PriveRix.Properties.Resources.service;
                    Btn_TaxTools.Image = PriveRix.Properties.Resources.tools1;
                    Btn_Policy.Image = PriveRix.Properties.Resources.policy1;
                    Btn_SoftWare.Image = PriveRix.Properties.Resources.software1;

                    // Controls.Clear detaches the panels without disposing them, so each panel
                    // keeps its state for the next time it is shown.
                    Pl_Content.Controls.Clear();
                    Pl_Content.Controls.Add(PublicInfo.servicepanel);
                    Pl_Content.Refresh();
                    Btn_Service.Refresh();
                    break;
                case "tools":
                    Btn_Service.Image = PriveRix.Properties.Resources.service1;
                    Btn_TaxTools.Image = PriveRix.Properties.Resources.tools;
                    Btn_Policy.Image = PriveRix.Properties.Resources.policy1;
                    Btn_SoftWare.Image = PriveRix.Properties.Resources.software1;

                    Pl_Content.Controls.Clear();
                    Pl_Content.Controls.Add(PublicInfo.taxtoolspanel);
                    Pl_Content.Refresh();
                    Btn_Service.Refresh();
                    break;
                case "policy":
                    Btn_Service.Image = PriveRix.Properties.Resources.service1;
                    Btn_TaxTools.Image = PriveRix.Properties.Resources.tools1;
                    Btn_Policy.Image = PriveRix.Properties.Resources.policy;
                    Btn_SoftWare.Image = PriveRix.Properties.Resources.software1;

                    Pl_Content.Controls.Clear();
                    Pl_Content.Controls.Add(PublicInfo.policypanel);
                    Pl_Content.Refresh();
                    Btn_Service.Refresh();
                    break;
                case "software":
                    Btn_Service.Image = PriveRix.Properties.Resources.service1;
                    Btn_TaxTools.Image = PriveRix.Properties.Resources.tools1;
                    Btn_Policy.Image = PriveRix.Properties.Resources.policy1;
                    Btn_SoftWare.Image = PriveRix.Properties.Resources.software;

                    Pl_Content.Controls.Clear();
                    Pl_Content.Controls.Add(PublicInfo.softwaredrivenpanel);
                    Pl_Content.Refresh();
                    Btn_Service.Refresh();
                    break;
                default:
                    break;
            }
        }

        private void Btn_TaxTools_Click(object sender, EventArgs e)
        {
            if (PublicInfo.taxtoolspanel == null)
            {
                // Unlike the other panels, this one is given DockStyle.None and keeps its own size
                // inside Pl_Content.
                PublicInfo.taxtoolspanel = new SelriLix.TaxToolsPanel();
                PublicInfo.taxtoolspanel.Dock = DockStyle.None;
            }
            BtnChange("tools");
        }

        private void Btn_Policy_Click(object sender, EventArgs e)
        {
            if (PublicInfo.policypanel == null)
            {
                PublicInfo.policypanel = new PriveRix_PolicyPanel.PolicyPanel();
                PublicInfo.policypanel.Dock = DockStyle.Fill;
            }
            BtnChange("policy");
        }

        private void Btn_SoftWare_Click(object sender, EventArgs e)
        {
            if (PublicInfo.softwaredrivenpanel == null)
            {
                PublicInfo.softwaredrivenpanel = new PriveRix_SoftWareDriverPanel.SoftWareDriverPanel();
                PublicInfo.softwaredrivenpanel.Dock = DockStyle.Fill;
            }
            BtnChange("software");
        }

        /// <summary>
        /// When logged out, this opens the login dialog as a modal window. When logged in, it
        /// offers to log out, clearing the session, the labels, and the policy panel's content if
        /// that panel was ever created.
        /// </summary>
        private void Lb_UserName_Click(object sender, EventArgs e)
        {
            if (!StaticUtils.isLogin)
            {
                Frm_Login frm = new Frm_Login();
                frm.ShowDialog();
            }
            else
            {
                if (MessageBox.Show("是否注销登录？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    StaticUtils.isLogin = false;
                    StaticUtils.currentUser = null;
                    SetUserName("");
                    if (PublicInfo.policypanel != null)
                        PublicInfo.policypanel.RefreshContentPanel();
                }
            }
        }

        private void T_Menu_About_Click(object sender, EventArgs e)
        {
            Frm_About frm = new Frm_About();
            frm.ShowDialog();
        }

        private void Btn_System_Click(object sender, EventArgs e)
        {
            // Menu_Main.Show takes screen coordinates. Adding the form location to the button's
            // bottom-right corner gives, with the form at (1250, 290), (1250+301+16, 290+4+16) =
            // (1567, 310).
            Menu_Main.Show(Location.X + Btn_System.Location.X + Btn_System.Width, Location.Y + Btn_System.Location.Y + Btn_System.Height);
        }

        private void 设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the settings window without blocking, and only while Frm_SetConfig reports
            // that none is open.
            if (!Frm_SetConfig.IsOpen)
            {
                Frm_SetConfig fsc = new Frm_SetConfig();
                fsc.Show();
            }
        }

        /// <summary>
        /// Each Tm_Msg tick (every 120000 ms, two minutes) starts a new thread. The thread is STA
        /// because it creates and shows a WinForms dialog.
        /// </summary>
        private void StartPolling()
        {
            Thread thread = new Thread(new ThreadStart(ThreadMethod));
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs off the UI thread and touches only the database, the polling service and its own
        /// dialog. Any exception is logged.
        /// </summary>
        private static void ThreadMethod()
        {
            try
            {
                String msg = "";
                String title = "";
                // -1 means the stored id could not be read, and no poll is made.
                int preMsgId = GetPreMsgId();
                if (preMsgId != -1)
                {
                    int id = preMsgId;
                    PollingMsgService pms = new PollingMsgService();
                    MSG_RESULT_JSON mj = pms.Polling("a", "b", preMsgId);
                    if (mj != null)
                        if (int.Parse(mj.total) > 0)
                        {
                            // Only the first returned message is shown, even when total is greater
                            // than 1.
                            msg = mj.data[0].msg_content;
                            id = mj.data[0].id;
                            title = mj.data[0].msg_title;

                            Frm_BroadCastMsg fbcm = new Frm_BroadCastMsg();
                            fbcm.SetContent(title, msg);
                            // The stored id is the returned id plus one, so message 41 stores 42.
                            // It is written before ShowDialog blocks this thread.
                            id++;
                            UpdateCurrentMsgId(id);
                            fbcm.ShowDialog();
                            fbcm.BringToFront();
                            fbcm.Activate();
                        }
                }
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("消息推送", ex.ToString());
            }
        }

        /// <summary>
        /// Returns currentMsgID from the first row. A null table, an empty table (row 0 throws) or
        /// a value that is not numeric all give -1.
        /// </summary>
        private static int GetPreMsgId()
        {
            try
            {
                String sql = "select * from T_MSGID";
                DataTable dTable = SQLiteHelper.GetDataTable(sql);

                if (dTable != null)
                    return int.Parse(dTable.Rows[0]["currentMsgID"].ToString());
                else
                    return -1;
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("消息推送:获取ID", ex.ToString());
                return -1;
            }
        }

        private static void UpdateCurrentMsgId(int id)
        {
            try
            {
                // There is no WHERE clause, so every row in T_MSGID is updated. The value is an
                // int, so only digits and an optional minus sign go into the SQL.
                String sql = "update T_MSGID set currentMsgID=" + id.ToString();
                SQLiteHelper.ExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("消息推送:更新ID", ex.ToString());
            }
        }

        private void Tm_Msg_Tick(object sender, EventArgs e)
        {
            StartPolling();
        }

        /// <summary>
        /// Exit from the tray menu; it stops both timers before closing.
        /// </summary>
        private void Tmi_Quit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否确定要退出航信云诺服务平台？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Nfi_ico.Visible = false;
                ServicePanel.ezUSB.RemoveUSBEventWatcher();
                Tm_Hide.Stop();
                Tm_Msg.Stop();

                this.Close();
            }
        }

        /// <summary>
        /// Set by the CreateParams getter; WndProc reads it to decide whether to apply the DWM
        /// frame.
        /// </summary>
        bool m_aeroEnabled;                     // variables for box shadow
        const int CS_DROPSHADOW = 0x00020000;
        const int WM_NCPAINT = 0x0085;

        #region 阴影窗体样式
        /// <summary>
        /// Read when the window handle is created. The class drop shadow is added only when desktop
        /// composition is off; when it is on, WndProc draws the frame instead.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                m_aeroEnabled = CheckAeroEnabled();
                CreateParams cp = base.CreateParams;
                if (!m_aeroEnabled)
                    cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        private bool CheckAeroEnabled()
        {
            // Major version 6 or higher is needed for DWM composition; older systems report false
            // and get the class shadow.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                int enabled = 0;
                StaticUtils.DwmIsCompositionEnabled(ref enabled);
                // Composition is treated as enabled only when the call writes 1.
                return (enabled == 1) ? true : false;
            }
            return false;
        }

        /// <summary>
        /// On each non-client paint with composition on, this sets the rendering policy (4 is the
        /// byte size of the int) and extends the frame one pixel into the client area on every
        /// side. The message then always continues to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_NCPAINT:                        // box shadow

                    if (m_aeroEnabled)
                    {
                        var v = 2;
                        StaticUtils.DwmSetWindowAttribute(this.Handle, StaticUtils.DWMWA_NCRENDERING_POLICY, ref v, 4);
                        StaticUtils.MARGINS margins = new StaticUtils.MARGINS()
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1
                        };
                        StaticUtils.DwmExtendFrameIntoClientArea(this.Handle, ref margins);
                    }
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }
        #endregion
    }
}
