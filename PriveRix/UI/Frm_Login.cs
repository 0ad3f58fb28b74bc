/*
 * A borderless login window that stacks five panels at the same spot (login, registration, and
 * three password-reset steps) and moves between them by hiding one panel and showing another.
 * Login sends the trimmed credentials to UserLoginService. On success it publishes the user to
 * StaticUtils and the main form, then saves the choices into the SQLite table T_USERLOGININFO,
 * which Frm_Login_Load reads back to prefill the form. Registration runs local format checks, then
 * an SMS code check through ValidCodeService, then UserRegisterService. Password reset looks up
 * the account's phone into Teltemp, verifies a code sent to it, then submits the new password. Two
 * one-second timers drive separate 60-second resend cooldowns, and CreateParams and WndProc use
 * DWM to draw a frame when composition is on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriveRix.Common;
using PriveRixBase.Common;
using PriveRixBase.Model;
using PriveRixBase.Services;

namespace PriveRix.UI
{
    /// <summary>
    /// 用户登录界面
    /// </summary>
    public partial class Frm_Login : Form
    {
        /// <summary>
        /// Set by CheckAeroEnabled each time CreateParams is read, which happens when the window
        /// handle is created; WndProc reads it on every non-client paint to decide whether to
        /// extend the DWM frame.
        /// </summary>
        private bool m_aeroEnabled;                     // variables for checking Aero enabled

        /// <summary>
        /// Seconds left in the registration SMS resend cooldown; lowered by the click and by each
        /// Tm_CountDown tick, and put back to 60 when it reaches 0.
        /// </summary>
        private int CountDownMin = 60;                 //短信时间限制
        /// <summary>
        /// Separate counter for the password-reset resend button, driven by Tm_ResetCountTime, so
        /// the two cooldowns run independently of each other.
        /// </summary>
        private int ResetCountDownMin = 60;            //重置密码短信时间限制
        /// <summary>
        /// Full phone number returned by GetTel for the account in Tb_ResetUser; Bt_CheckTel_Click
        /// and Bt_GetCode_Click send and check codes against this value, not against the masked
        /// text in Lb_Tel.
        /// </summary>
        private string Teltemp="";

        public Frm_Login()
        {
            InitializeComponent();
            // Only a starting value; CreateParams overwrites it when the handle is created.
            m_aeroEnabled = false;
        }

        #region 移动窗体
        /// <summary>
        /// 鼠标按下时，设置窗体可拖拽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Login_MouseDown(object sender, MouseEventArgs e)
        {

            // The form has FormBorderStyle.None and so no title bar; releasing the capture and
            // sending this system message to the form's own handle lets a press on the form
            // background move the window. The handler is attached to the form itself, so presses
            // on the panels that cover it do not trigger it.
            StaticUtils.ReleaseCapture();
            StaticUtils.SendMessage(this.Handle, 0x0112, 0xF012, 0);
        }
        #endregion

        #region 用户二维码界面事件处理
        /// <summary>
        /// 返回登录界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Return_Click(object sender, EventArgs e)
        {
            Pl_2DCode.Hide();
            Pl_Content.Show();
        }

        /// <summary>
        /// 跳转到二维码登录界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_2DCode_Click(object sender, EventArgs e)
        {
            Pl_Content.Hide();
            Pl_2DCode.Show();
        }
        #endregion

        #region 登录界面事件处理
        /// <summary>
        /// 鼠标进入链接变字体色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lb_Register_MouseEnter(object sender, EventArgs e)
        {
            Lb_Register.ForeColor = Color.Red;
        }

        /// <summary>
        /// Restores the DarkGray set in the designer, so each enter/leave pair returns the link to
        /// its first look; in every hover pair below, the leave colour or image must match the
        /// designer value.
        /// </summary>
        private void Lb_Register_MouseLeave(object sender, EventArgs e)
        {
            Lb_Register.ForeColor = Color.DarkGray;
        }

        private void Lb_PassWord_MouseEnter(object sender, EventArgs e)
        {
            Lb_PassWord.ForeColor = Color.Red;
        }

        private void Lb_PassWord_MouseLeave(object sender, EventArgs e)
        {
            Lb_PassWord.ForeColor = Color.DarkGray;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Closing the form is also how a successful login ends; see Btn_Login_Click.
            this.Close();
        }

        private void Lb_RegiNet_MouseEnter(object sender, EventArgs e)
        {
            Lb_RegiNet.ForeColor = Color.Red;
        }

        private void Lb_RegiNet_MouseLeave(object sender, EventArgs e)
        {
            Lb_RegiNet.ForeColor = Color.DodgerBlue;
        }
        #endregion

        #region 账号注册界面事件处理
        private void Lb_Return_MouseEnter(object sender, EventArgs e)
        {
            Lb_Return.ForeColor = Color.Red;
        }

        private void Lb_Return_MouseLeave(object sender, EventArgs e)
        {
            Lb_Return.ForeColor = Color.DodgerBlue;
        }

        /// <summary>
        /// 返回登录界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lb_Return_Click(object sender, EventArgs e)
        {
            // The registration fields keep what was typed, so leaving and coming back shows the
            // same input.
            Pl_Register.Hide();
            Pl_Content.Show();
        }

        /// <summary>
        /// 跳转到账号注册界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lb_Register_Click(object sender, EventArgs e)
        {
            // Each time this panel opens, Tb_TaxNum is overwritten with
            // StaticUtils.currentGoldTaxID, replacing anything typed there before.
            Pl_Content.Hide();
            Pl_Register.Show();

            //销项票则根据配置的能开的票可以使用做为账号使用
            Tb_TaxNum.Text = StaticUtils.currentGoldTaxID;
        }
        #endregion

        #region 登录界面功能
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Login_Click(object sender, EventArgs e)
        {
            // Both checks use trimmed text, so input made only of spaces counts as empty; the
            // username is tested first, so with both boxes empty only the username prompt appears.
            if (!Tb_UserName.Text.Trim().Equals(""))
            {

                if (!Tb_Password.Text.Trim().Equals(""))
                {

                    try
                    {
                        UserLoginService uls = new UserLoginService();

                        // Leading or trailing spaces in the password are dropped before it reaches
                        // the service.
                        LOGIN_RESULT_JSON returnResult = uls.Login(this.Tb_UserName.Text.Trim(), this.Tb_Password.Text.Trim());

                        if (returnResult != null)
                        {
                            // Status 0 means success and 2 comes with a server message; a null
                            // result or any other status code falls through with no message, and
                            // the form stays open.
                            if (returnResult.statusCode == 0)
                            {
                                // The session goes into shared static state and the main form
                                // before settings are saved; SaveLoginSetting handles its own
                                // errors, so a storage failure still closes the form as logged in.
                                StaticUtils.currentUser = returnResult.data;
                                StaticUtils.isLogin = true;
                                PublicInfo.FrmMain.SetUserName(Tb_UserName.Text.Trim());

                                SaveLoginSetting();

                                // The policy panel is refreshed only when one exists.
                                if (PublicInfo.policypanel != null) PublicInfo.policypanel.RefreshContentPanel();

                                this.Close();
                            }
                            else if (returnResult.statusCode == 2)
                            {
                                MessageBox.Show(returnResult.message);
                                return;
                            }  
                        }
                  
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the service call or the steps after it ends up here;
                        // the user gets a generic message, the details go to the log file, and the
                        // form stays open.
                        MessageBox.Show("异常错误！登录失败！");
                        LogOpera.WriteLogFile("系统登录", ex.ToString());
                    }
                }
                else
                {
                    MessageBox.Show("密码不能为空!");
                }
            }
            else
            {
                MessageBox.Show("请输入用户名!");

            }
        }

        /// <summary>
        /// 短信验证
        /// </summary>
        /// <returns></returns>
        private bool ValidCodeCheck()
        {
            // The code is checked against whatever Tb_Tel holds now, not the number it was sent
            // to, so editing Tb_Tel after sending changes which number is checked.
            try
            {
                ValidCodeService vcs = new ValidCodeService();

                VALIDCODE_CHECK_RESULT_JSON returnResult = vcs.ValidCodeCheck(this.Tb_Tel.Text.Trim(), Tb_ValidCode.Text.Trim());

                // Returns true only when data.result is true; otherwise it shows the server's
                // message. A null result or null data throws and lands in the catch, which also
                // returns false.
                if (returnResult.data.result == true)
                {
                   return true;
                }
                else
                {
                    MessageBox.Show(returnResult.data.message);
                   return false;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误！短信验证失败！");
                LogOpera.WriteLogFile("系统登录:验证短消息", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 電子郵件檢驗方法
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsEmail(string str)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(str, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$", System.Text.RegularExpressions.RegexOptions.Compiled);
        }
        /// <summary>
        /// 手机格式验证方法
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsCellPhoneNum(string str)
        {
            // Null or empty input returns false before any parsing.
            if (!string.IsNullOrEmpty(str))
            {
                try
                {
                    // The parse only serves as a digit check and its value is thrown away;
                    // "1234567890a" throws here and returns false.
                    Convert.ToInt64(str);
                }
                catch
                {
                    return false;
                }

                // The length must be exactly 11: "12345678901" passes, while the 10-character
                // "1234567890" fails.
                if (str.Length != 11)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// 用户名验证方法
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool NameValid(string str)
        {
            // Only ASCII letters and digits, at least one of them: "abc123" passes, while "abc_1"
            // and "" fail.
            return  System.Text.RegularExpressions.Regex.IsMatch(str, @"^[A-Za-z0-9]+$", System.Text.RegularExpressions.RegexOptions.Compiled);
        }

        /// <summary>
        /// 账号注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Register_Click(object sender, EventArgs e)
        {
            // Five fields must be non-blank after trimming. The confirm box is caught later by the
            // mismatch check, and an empty SMS code is passed to the server check as it is.
            if (!Tb_Emal.Text.Trim().Equals("") && !Tb_TaxNum.Text.Trim().Equals("") && !Tb_Tel.Text.Trim().Equals("") && !Tb_RegUsername.Text.Trim().Equals("") && !Tb_RegPassword.Text.Trim().Equals(""))
            {
                
                    // Checks run in a fixed order and stop at the first failure with a single
                    // message: email, phone, tax number length, username, password length, match,
                    // SMS code. The server is contacted only after every local rule passes.
                    if (IsEmail(Tb_Emal.Text.Trim()))
                    {

                        if (this.IsCellPhoneNum(Tb_Tel.Text.Trim()))
                        {
                            // The length must be 15 to 20 characters inclusive after trimming, so
                            // 18 passes and 14 or 21 fails; the characters themselves are not
                            // checked.
                            if (Tb_TaxNum.Text.Trim().Length >= 15 && Tb_TaxNum.Text.Trim().Length <= 20)
                            {
                                if (this.NameValid(this.Tb_RegUsername.Text.Trim()))
                                {
                                    // Length is measured after trimming, so " abc12 " counts as 5
                                    // and is rejected.
                                    if (Tb_RegPassword.Text.Trim().Length >= 6)
                                    {
                                        if (Tb_RegPassword.Text.Trim() == Tb_RegPassword_Confirm.Text.Trim())
                                        {

                                            // ValidCodeCheck has already shown its message; only
                                            // the code box is cleared, and the other fields keep
                                            // their input.
                                            if (!ValidCodeCheck())
                                            {
                                                Tb_ValidCode.Text = "";
                                              
                                            }
                                            else
                                            {

                                                try
                                                {
                                                    USER_INFO newuser = new USER_INFO();

                                                    newuser.name = this.Tb_RegUsername.Text.Trim();
                                                    newuser.email = this.Tb_Emal.Text.Trim();
                                                    newuser.telphone = this.Tb_Tel.Text.Trim();
                                                    newuser.nsrsbh = this.Tb_TaxNum.Text.Trim();
                                                    // The trimmed password is sent, the same form
                                                    // Btn_Login_Click sends at login.
                                                    newuser.password = this.Tb_RegPassword.Text.Trim();

                                                    UserRegisterService urs = new UserRegisterService();

                                                    REGISTER_RESULT_JSON returnResult = urs.Register(newuser);
                                                    if (returnResult != null)
                                                    {
                                                        // On success every input except Tb_ValidCode is
                                                        // cleared, the login panel is shown, and the new
                                                        // username is filled in so only the password remains
                                                        // to type.
                                                        if (returnResult.statusCode == 0)
                                                        {
                                                            MessageBox.Show("注册成功！");
                                                            this.Tb_RegUsername.Text = "";
                                                            this.Tb_Emal.Text = "";
                                                            this.Tb_TaxNum.Text = "";
                                                            this.Tb_Tel.Text = "";
                                                            this.Tb_RegPassword.Text = "";
                                                            this.Tb_RegPassword_Confirm.Text = "";
                                                            Pl_Register.Hide();
                                                            Pl_Content.Show();
                                                            this.Tb_UserName.Text = newuser.name;
                                                        }
                                                        else if (returnResult.statusCode == 2)
                                                        {
                                                            MessageBox.Show(returnResult.message);
                                                            return;
                                                        }  
                                                    }                                      
                                                }
                                                catch (Exception ex)
                                                {
                                                    MessageBox.Show("异常错误！注册失败！");
                                                    LogOpera.WriteLogFile("用户注册", ex.ToString());
                                                }

                                            }
                                        }
                                        else
                                        {
                                            // Both password boxes are cleared and focus goes to
                                            // the first one, so the user types both again.
                                            Tb_RegPassword.Text = "";
                                            Tb_RegPassword_Confirm.Text = "";
                                            MessageBox.Show("两次输入的密码不一致！");
                                            Tb_RegPassword.Focus();
                                        }

                                    }
                                    else
                                    {
                                        MessageBox.Show("密码长度不得少于6位！");
                                    }

                                }
                                else
                                {
                                    MessageBox.Show("用户名仅能包含数字和英文字母！");
                                }

                            }
                            else
                            {
                                MessageBox.Show("企业税号无效！");

                            }

                        }

                        else
                        {
                            MessageBox.Show("无效的手机号码！");

                        }
                    }
                    else
                    {
                        MessageBox.Show("无效的Email地址！");

                    }
               

            }
            else
            {
                MessageBox.Show("关键信息不能为空！");
            }
        }

        private void Btn_Login_MouseEnter(object sender, EventArgs e)
        {
            // Hovering swaps in the _1 variant of the image, and MouseLeave restores the image the
            // designer assigned.
            Btn_Login.BackgroundImage = PriveRix.Properties.Resources.btn_dl_1;
        }

        private void Btn_Login_MouseLeave(object sender, EventArgs e)
        {
            Btn_Login.BackgroundImage = PriveRix.Properties.Resources.btn_dl;
        }

        private void Btn_Register_MouseEnter(object sender, EventArgs e)
        {
            Btn_Register.BackgroundImage = PriveRix.Properties.Resources.btn_tjzc_1;
        }

        private void Btn_Register_MouseLeave(object sender, EventArgs e)
        {
            Btn_Register.BackgroundImage = PriveRix.Properties.Resources.btn_tjzc;
        }

        private void Btn_Return_MouseEnter(object sender, EventArgs e)
        {
            Btn_Return.BackgroundImage = PriveRix.Properties.Resources.btn_fhpassward_1;
        }

        private void Btn_Return_MouseLeave(object sender, EventArgs e)
        {
            Btn_Return.BackgroundImage = PriveRix.Properties.Resources.btn_fhpassword;
        }
        #endregion

        #region 账号信息保存
        /// <summary>
        /// Replaces the stored login row with the current name, flags and, when allowed, the
        /// password. The only call is in the successful-login branch, and any error is logged and
        /// swallowed here.
        /// </summary>
        private void SaveLoginSetting()
        {
            // 清空旧记录
            try
            {
                string sql = "delete from T_USERLOGININFO";
                // Deleting every row keeps the table to at most one row, which Frm_Login_Load
                // relies on by reading only Rows[0].
                SQLiteHelper.ExecuteNonQuery(sql);   

                // Flags are kept as "0"/"1" strings and inserted unquoted; Frm_Login_Load compares
                // their ToString() with "1".
                string autoLogin="0";
                string savePassWord="0";

                if(this.Cb_AutoLogin.Checked==true)
                    autoLogin="1";

                if(this.Cb_PassWord.Checked==true)
                    savePassWord="1";
                
                // 仅在记住密码或自动登录（启动时用它登录）时保存密码
                string passWord = (savePassWord == "1" || autoLogin == "1") ? this.Tb_Password.Text : "";

                // Name and password go inside single-quoted literals, so each single quote is
                // doubled first: a'b becomes a''b. The password is the box text untrimmed, and an
                // empty string is stored when neither box is ticked.
                sql = "insert into T_USERLOGININFO(UserName,PassWord,AutoLogin,IsSavePassWord) values('{0}','{1}',{2},{3})";
                // 保存
                sql = string.Format(sql, this.Tb_UserName.Text.Replace("'", "''"), passWord.Replace("'", "''"), autoLogin, savePassWord);
                SQLiteHelper.ExecuteNonQuery(sql);

            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("系统登录：保存登录信息", ex.ToString());
            }

        }
        #endregion

        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Login_Load(object sender, EventArgs e)
        {
            // All five panels share location 231,30, so Load sets a known state with only the
            // login panel visible; Pl_2DCode sits inside Pl_Register and starts hidden.
            Pl_Content.Show();
            Pl_Register.Hide();
            Pl_ResetPwd1.Hide();
            Pl_ResetPwd2.Hide();
            Pl_ResetPwd3.Hide();

            //获取用户登录设置
            string sql = "select * from T_USERLOGININFO";

            // A null table or zero rows leaves every field empty.
            DataTable dt=SQLiteHelper.GetDataTable(sql);

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // The row is used only when IsSavePassWord is "1". With only auto login
                    // ticked, a row with the password is saved, but nothing is restored, not even
                    // the username. Auto login is just ticked here; no login starts from Load.
                    if (dt.Rows[0]["IsSavePassWord"].ToString().Equals("1"))
                    {
                        Tb_UserName.Text = dt.Rows[0]["UserName"].ToString();

                        Tb_Password.Text = dt.Rows[0]["PassWord"].ToString();
                        Cb_PassWord.Checked = true;
                        if (dt.Rows[0]["AutoLogin"].ToString().Equals("1"))
                        {
                            Cb_AutoLogin.Checked = true;

                        }
                    }
                }
            }
        }

        private void Btn_GetValidCode_Click(object sender, EventArgs e)
        {
            try
            {

                // The format check comes first, so an empty box also fails here with the
                // invalid-number message.
                if (!IsCellPhoneNum(Tb_Tel.Text.Trim()))
                {
                    MessageBox.Show("无效的手机号码！");
                    return;

                }

                if (!Tb_Tel.Text.Trim().Equals(""))
                {
                    ValidCodeService vcs = new ValidCodeService();

                    // The send happens before the countdown starts; if it throws, the catch runs
                    // and the button stays enabled for another try.
                    vcs.ValidCodeSend(this.Tb_Tel.Text.Trim(), StaticUtils.msgTemplate);

                    // The first value shows at once: with 60 the caption shows 60 and the counter
                    // drops to 59.
                    if (CountDownMin > 0)
                    {
                        this.Btn_GetValidCode.Text = "等待" + this.CountDownMin.ToString() + "秒";
                        this.CountDownMin--;
                    }

                    // The button stays disabled until the timer's reset branch enables it again,
                    // so no second send can happen during the countdown.
                    this.Btn_GetValidCode.Enabled = false;
                    Tm_CountDown.Start();

                }
                else
           
                {
                    MessageBox.Show("请输入您的手机号码！");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("连接异常！");
                LogOpera.WriteLogFile("系统登录：获取验证码", ex.ToString());
            }
        }

        /// <summary>
        /// 倒计时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tm_CountDown_Tick(object sender, EventArgs e)
        {
            // Trace: after the click the counter is 59. Ticks at 1 to 59 seconds show 59 down to 1
            // and leave 0. The tick at 60 seconds takes the else branch, which resets to 60,
            // restores the caption, re-enables the button and stops the timer.
            if (CountDownMin > 0)
            {
                this.Btn_GetValidCode.Text = "等待" + this.CountDownMin.ToString() + "秒";
                this.CountDownMin--;
            }
            else
            {
                CountDownMin = 60;
                this.Btn_GetValidCode.Enabled = true;
                this.Btn_GetValidCode.Text = "获取验证码";
                this.Tm_CountDown.Stop();
            }
        }

        /// <summary>
        /// 显示Aero边框
        /// </summary>
        /// <returns></returns>
        protected override CreateParams CreateParams
        {
            get
            {
                // WinForms reads this property when it creates the handle; recomputing the field
                // here gives WndProc a value that matches the current composition state.
                m_aeroEnabled = CheckAeroEnabled();

                CreateParams cp = base.CreateParams;
                // Adds an extra class-style flag only when composition is off; when it is on, the
                // frame comes from WndProc instead.
                if (!m_aeroEnabled)
                    cp.ClassStyle |= 0x20000;

                return cp;
            }
        }

        private bool CheckAeroEnabled()
        {
            // The composition query is made only on OS major version 6 or later; earlier versions
            // return false without any DWM call.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                int enabled = 0;
                StaticUtils.DwmIsCompositionEnabled(ref enabled);
                // Only a reported value of 1 counts as on; any other value counts as off.
                return (enabled == 1) ? true : false;
            }
            return false;
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Only the non-client paint message is handled; every other message goes straight
                // to the base.
                case StaticUtils.WM_NCPAINT:
                    if (m_aeroEnabled)
                    {
                        // Sets the non-client rendering policy attribute to 2, passing 4 as the
                        // byte size of the int, then extends the frame one pixel into the client
                        // area on each side. This runs on every non-client paint while composition
                        // is on.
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
            // The base runs for every message, including the one handled above, so default
            // processing still follows the DWM calls.
            base.WndProc(ref m);
        }

        /// <summary>
        /// 转到重置密码处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lb_PassWord_Click(object sender, EventArgs e)
        {
            // Step one of the reset flow: enter the username.
            Pl_Content.Hide();
            Pl_ResetPwd1.Show();
        }

        /// <summary>
        /// 获取手机号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BT_CheckerUser_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is tested untrimmed, so a name made only of spaces passes and is sent
                // as it is; Bt_RestPwd_Click later uses the same raw text as the account name.
                if (!string.IsNullOrEmpty(Tb_ResetUser.Text))
                {
                    PasswordResetService prs = new PasswordResetService();
                    GET_TEL_RESULT result = prs.GetTel(Tb_ResetUser.Text);
                    // Null data means no phone number came back; the server message is shown and
                    // the form stays on step one.
                    if (result.data == null)
                    {
                        MessageBox.Show(result.message);
                        return;
                    }
                    Teltemp = result.data;
                    // Characters 4 to 7 are masked: "12345678901" becomes "1238901" after Remove
                    // and then "123*****8901". Data shorter than 7 characters makes Remove throw,
                    // and the catch shows the lookup error.
                    Lb_Tel.Text = Teltemp.Remove(3, 4).Insert(3, "*****");
                    Pl_ResetPwd1.Hide();
                    Pl_ResetPwd2.Show();
                }
                else
                {
                    MessageBox.Show("请输入用户名");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误！获取手机号码失败！");
                LogOpera.WriteLogFile("找回密码:获取用户手机号码", ex.ToString());
            }
        }

        /// <summary>
        /// 短信校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bt_CheckTel_Click(object sender, EventArgs e)
        {
            try
            {
                // The code is verified against Teltemp; success moves to step three, and failure
                // shows the server message and stays here.
                if (!string.IsNullOrEmpty(Tb_ResetCode.Text.Trim()))
                {


                    ValidCodeService vcs = new ValidCodeService();

                    VALIDCODE_CHECK_RESULT_JSON returnResult = vcs.ValidCodeCheck(Teltemp.Trim(), Tb_ResetCode.Text.Trim());

                    if (returnResult.data.result == true)
                    {
                        Pl_ResetPwd2.Hide();
                        Pl_ResetPwd3.Show();
                    }
                    else
                    {
                        MessageBox.Show(returnResult.data.message);
                        return ;
                    }




                }
                else
                {
                    MessageBox.Show("请输入验证码！");
                
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误！短信验证失败！");
                LogOpera.WriteLogFile("找回密码:验证短消息", ex.ToString());
            }
        }

        /// <summary>
        /// 重新获取验证码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bt_GetCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Lb_Tel is non-empty only after BT_CheckerUser_Click has succeeded, so Teltemp
                // then holds a number. No code is sent when step two opens; one goes out only when
                // this button is pressed.
                if (!Lb_Tel.Text.Trim().Equals(""))
                {
                    ValidCodeService vcs = new ValidCodeService();

                    vcs.ValidCodeSend(Teltemp.Trim(), StaticUtils.msgTemplate);

                    // Same cooldown pattern as the registration button, with its own counter and
                    // timer.
                    if (ResetCountDownMin > 0)
                    {
                        this.Bt_GetCode.Text = "等待" + this.ResetCountDownMin.ToString() + "秒";
                        this.ResetCountDownMin--;
                    }

                    this.Bt_GetCode.Enabled = false;
                    Tm_ResetCountTime.Start();

                }
                else
                {
                    MessageBox.Show("请输入您的手机号码！");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("连接异常！");
                LogOpera.WriteLogFile("密码重置：获取验证码", ex.ToString());
            }
        }

        /// <summary>
        /// 重新获取验证码倒计时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tm_ResetCountTime_Tick(object sender, EventArgs e)
        {
            // Mirrors Tm_CountDown_Tick for the reset button: it counts down from 59 after the
            // click and re-enables the button on the tick after the count reaches 0.
            if (ResetCountDownMin > 0)
            {
                this.Bt_GetCode.Text = "等待" + this.ResetCountDownMin.ToString() + "秒";
                this.ResetCountDownMin--;
            }
            else
            {
                ResetCountDownMin = 60;
                this.Bt_GetCode.Enabled = true;
                this.Bt_GetCode.Text = "获取验证码";
                this.Tm_ResetCountTime.Stop();
            }
        }

        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bt_RestPwd_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty new password, then empty confirmation, then length, then match, each
                // returning at the first failure.
                if (string.IsNullOrEmpty(Tb_NewPwd.Text.Trim()))
                {
                    MessageBox.Show("输入要重置的密码！");
                    return;
                }
                if (string.IsNullOrEmpty(Tb_NewPwdReform.Text.Trim()))
                {
                    MessageBox.Show("输入要重置的密码确认密码！");
                    return;
                }

                // Only the confirmation's length is tested, but the equality check that follows
                // means a successful reset also has a new password of at least 6 characters;
                // "abc12" is rejected.
                if (Tb_NewPwdReform.Text.Trim().Length < 6)
                {
                    MessageBox.Show("密码长度不得少于6位！");
                    return;
                }

                if (Tb_NewPwdReform.Text.Trim().Equals(Tb_NewPwd.Text.Trim()))
                {
                    PasswordResetService prs = new PasswordResetService();
                    AUTH_USER user = new AUTH_USER();
                    // The account name is the raw Tb_ResetUser text from step one, untrimmed,
                    // while the new password is trimmed.
                    user.name = Tb_ResetUser.Text;
                    user.pwd = Tb_NewPwd.Text.Trim();
                    PWD_RESET_RESULT result = prs.PasswordRest(user);
                    if (result.statusCode == 0)
                    {
                        MessageBox.Show("密码重置成功！");
                        // Reuses Lb_ResetReturn_Click to hide step three and show the login panel;
                        // the reset text boxes keep their contents.
                        Lb_ResetReturn_Click(sender, e);
                    }
                    else
                    {
                        MessageBox.Show(result.message);
                    }
                }
                else
                {
                    MessageBox.Show("两次输入密码不一致！");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("连接异常！");
                LogOpera.WriteLogFile("密码重置：获取验证码", ex.ToString());
            }
        }

        private void Lb_ResetReturn_Click(object sender, EventArgs e)
        {
            Pl_ResetPwd3.Hide();
            Pl_Content.Show();
        }

        private void Lb_UserReturn_Click(object sender, EventArgs e)
        {
            Pl_ResetPwd1.Hide();
            Pl_Content.Show();
        }
        /// <summary>
        /// 短信前户端验证，返回上一层
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lb_SecurityReturn_Click(object sender, EventArgs e)
        {
            // Goes back one step; Teltemp and Lb_Tel keep their old values until the next
            // successful lookup replaces them.
            Pl_ResetPwd2.Hide();
            Pl_ResetPwd1.Show();
        }

        private void Lb_ResetReturn_MouseEnter(object sender, EventArgs e)
        {
            Lb_ResetReturn.ForeColor = Color.Red;

        }

        private void Lb_ResetReturn_MouseLeave(object sender, EventArgs e)
        {
            Lb_ResetReturn.ForeColor = Color.DodgerBlue;
        }

        private void Lb_UserReturn_MouseEnter(object sender, EventArgs e)
        {
            Lb_UserReturn.ForeColor = Color.Red;
        }

        private void Lb_UserReturn_MouseLeave(object sender, EventArgs e)
        {
            Lb_UserReturn.ForeColor = Color.DodgerBlue;
        }

        private void Lb_SecurityReturn_MouseEnter(object sender, EventArgs e)
        {
            Lb_SecurityReturn.ForeColor = Color.Red;
        }

        private void Lb_SecurityReturn_MouseLeave(object sender, EventArgs e)
        {
            Lb_SecurityReturn.ForeColor = Color.DodgerBlue;
        }
    }
}
