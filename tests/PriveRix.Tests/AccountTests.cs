/*
 * Drives the program's WinForms dialogs for register, login, saved and automatic login, logout,
 * password reset, update check, pushed messages, settings and offline failures. Tests call private
 * handlers by name through Ui and answer the message boxes that open with a chosen DialogResult.
 * Each call returns the list of collected texts, which the tests compare with the expected
 * messages. Results are checked against the StubServer-backed services, the SQLite tables
 * T_USERLOGININFO and T_MSGID, the exe config file and the appended part of PriveRix.log. xUnit
 * builds a new instance per test, so the constructor resets the shared StubFixture before every
 * test and Dispose clears the static main form afterwards.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PriveRix.Common;
using PriveRix.UI;
using PriveRixBase.Common;
using PriveRixBase.Model;
using PriveRixBase.Services;
using ServiceStub;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace PriveRix.Tests
{
    /// <summary>Register, log in and out, saved login, password reset, update, messages, settings, offline.</summary>
    [Collection("stub")]
    public class AccountTests : IDisposable
    {
        /// <summary>
        /// One generator for every phone number; Tel locks it because System.Random is not safe to
        /// use from several threads at once.
        /// </summary>
        private static readonly Random random = new Random();
        /// <summary>
        /// The log the program writes next to the test binaries; LogLength and NewLog read it so a
        /// test sees only the lines added during its own run.
        /// </summary>
        private static readonly string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PriveRix.log");
        private readonly StubFixture stub;

        /// <summary>
        /// The StubFixture comes from the "stub" collection and is shared by every class in it, so
        /// Reset runs before each test to start from the same server content.
        /// </summary>
        public AccountTests(StubFixture stub)
        {
            this.stub = stub;
            stub.Reset();
        }

        /// <summary>
        /// PublicInfo.FrmMain is static, so a main form that one test sets would otherwise still be
        /// seen by the next test.
        /// </summary>
        public void Dispose() => PublicInfo.FrmMain = null;

        // ---- helpers, shared with PolicyTests ----

        internal static string Tel(string prefix = "139")
        {
            // The prefix is followed by eight zero-padded digits: "139" and 4567 give
            // "13900004567", an 11-digit number. The registration checks accept that length and
            // refuse the 10-digit row of the register theory.
            lock (random) return prefix + random.Next(0, 100000000).ToString("D8");
        }

        internal static string NewUser(string password = "secret1", string tel = null)
        {
            // Names are "u" plus 12 hex characters, so they contain only letters and digits, pass
            // the username check and can be put into SQL text unquoted.
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // Registers through the service directly, without the dialog and without an SMS code;
            // the test fails at once if statusCode is not 0.
            Assert.Equal(0, new UserRegisterService().Register(new USER_INFO
            { name = name, email = name + "@example.com", telphone = tel ?? Tel(), nsrsbh = "123456789012345", password = password }).statusCode);
            return name;
        }

        /// <summary>
        /// Runs the named private handler while Ui.Answer closes every message box with answer, and
        /// returns the texts those boxes showed, in order.
        /// </summary>
        internal static List<string> Say(object target, string handler, DialogResult answer = DialogResult.OK) => Ui.Answer(answer, () => Ui.Call(target, handler));

        internal static T F<T>(object target, string field) => Ui.Get<T>(target, field);

        /// <summary>
        /// Never shows the form, so only the click handler runs; the form is disposed on leaving.
        /// The check boxes decide what the dialog saves in T_USERLOGININFO.
        /// </summary>
        internal static List<string> Login(string name, string password = "secret1", bool remember = false, bool auto = false)
        {
            using (Frm_Login login = new Frm_Login())
            {
                Fill(login, "Tb_UserName", name, "Tb_Password", password);
                F<CheckBox>(login, "Cb_PassWord").Checked = remember;
                F<CheckBox>(login, "Cb_AutoLogin").Checked = auto;
                return Say(login, "Btn_Login_Click");
            }
        }

        // Runs action while a watcher hands each T that opens (modal, any thread) to handle on its own
        // thread; then waits until expected of them were handled and none is open.
        internal static List<string> OnShown<T>(Func<T, string> handle, Action action, int expected = 1) where T : Form
        {
            // seen is filled from handlers that run on the forms' own threads, so every access to
            // it is locked.
            List<string> seen = new List<string>();
            bool running = true;
            Thread watcher = new Thread(() =>
            {
                // Polls every 50 ms until running is cleared in the finally block below.
                for (; running; Thread.Sleep(50))
                    foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.IsHandleCreated && f.Tag as string != "handled").ToList())
                    {
                        // The tag marks the form before its handler is queued, so a form still
                        // open at the next poll is not handled twice.
                        f.Tag = "handled";
                        // BeginInvoke runs handle on the thread that owns the form, which is what
                        // a WinForms control requires; the watcher thread itself never touches the
                        // form.
                        f.BeginInvoke(new Action(() => { string s = handle(f); lock (seen) seen.Add(s); }));
                    }
            }) { IsBackground = true };
            watcher.Start();
            try
            {
                action();
                // With expected 0 the condition already holds once no T is open, so the shorter
                // 1.5 s limit only matters while one stays open. Otherwise it waits up to 10 s for
                // all expected forms to be handled and closed.
                Ui.WaitFor(() => seen.Count >= expected && !Application.OpenForms.OfType<T>().Any(), expected == 0 ? 1500 : 10000);
            }
            finally
            {
                // Stops and joins the watcher even when the action throws, so no poller outlives
                // the test.
                running = false;
                watcher.Join();
            }
            return seen;
        }

        // A second stand-in on a free port, its content changed by edit; the program is pointed at it.
        internal static StubServer StubWith(StubFixture fx, Action<JObject> edit)
        {
            // Starts from the fixture's own content.json, so the new server serves the same data
            // apart from what edit changes.
            JObject content = JObject.Parse(File.ReadAllText(Path.Combine(fx.Content, "content.json"), Encoding.UTF8));
            edit(content);
            // A unique temp name keeps tests that run one after another from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), "priverix-content-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(file, content.ToString(), Encoding.UTF8);
            StubServer server = new StubServer(StubFixture.FreePort(), file, Path.Combine(fx.Content, "files"), null);
            // The content file is deleted once the StubServer is constructed, before Start; the
            // caller must Stop the returned server.
            File.Delete(file);
            server.Start();
            // Every later service call of the program goes to this server until ServiceURL is set
            // again.
            StaticUtils.ServiceURL = server.BaseUrl;
            return server;
        }

        internal static long LogLength() => File.Exists(LogPath) ? new FileInfo(LogPath).Length : 0;

        /// <summary>
        /// Reads the whole file and decodes only the bytes after from, the length LogLength gave
        /// before the test acted. For example, from = 1200 in a 1500-byte log decodes the last 300
        /// bytes.
        /// </summary>
        internal static string NewLog(long from)
        {
            byte[] all = File.Exists(LogPath) ? File.ReadAllBytes(LogPath) : new byte[0];
            return Encoding.UTF8.GetString(all, (int)from, all.Length - (int)from);
        }

        /// <summary>
        /// The arguments alternate field name and text, so their count must be even; each named
        /// field must be a TextBox.
        /// </summary>
        private static void Fill(object form, params string[] fieldValue)
        {
            for (int i = 0; i < fieldValue.Length; i += 2)
                F<TextBox>(form, fieldValue[i]).Text = fieldValue[i + 1];
        }

        /// <summary>
        /// The id of the next pushed message the program keeps in SQLite; the pushed-message test
        /// watches it move on.
        /// </summary>
        private static string MsgId() => SQLiteHelper.GetDataTable("select currentMsgID from T_MSGID").Rows[0][0].ToString();

        /// <summary>
        /// Fills every registration box with values that pass all local checks. Tests then
        /// overwrite one box, or the code, to reach a single check.
        /// </summary>
        private static void FillRegister(Frm_Login login, string name, string tel, string code)
        {
            Fill(login, "Tb_Emal", "li.ming@example.com", "Tb_Tel", tel, "Tb_TaxNum", "123456789012345", "Tb_RegUsername", name,
                "Tb_RegPassword", "secret1", "Tb_RegPassword_Confirm", "secret1", "Tb_ValidCode", code);
        }

        // ---- register ----

        [Fact]
        public void Register_WithTheSmsCode_RegistersReturnsToLoginAndFillsTheName_AndATakenNameIsRefused()
        {
            string name = "r" + Guid.NewGuid().ToString("N").Substring(0, 10), tel = Tel();
            using (Frm_Login login = new Frm_Login())
            {
                login.Show();
                Ui.Call(login, "Lb_Register_Click");
                Assert.True(F<Panel>(login, "Pl_Register").Visible);
                FillRegister(login, name, tel, "");

                // Requesting a code shows no message and starts a 60-step countdown on the button.
                Assert.Empty(Say(login, "Btn_GetValidCode_Click"));
                Button getCode = F<Button>(login, "Btn_GetValidCode");
                Assert.Equal("等待60秒", getCode.Text);
                Assert.True(F<Timer>(login, "Tm_CountDown").Enabled);
                // One tick takes the count from 60 to 59; the loop's 59 further ticks reach zero,
                // which restores the button text and stops the timer.
                Ui.Call(login, "Tm_CountDown_Tick");
                Assert.Equal("等待59秒", getCode.Text);
                for (int i = 0; i < 59; i++)
                    Ui.Call(login, "Tm_CountDown_Tick");
                Assert.Equal("获取验证码", getCode.Text);
                Assert.False(F<Timer>(login, "Tm_CountDown").Enabled);

                // The StubServer records the code it "sent" to each phone, so the test enters the
                // real one.
                F<TextBox>(login, "Tb_ValidCode").Text = stub.Server.Codes[tel];
                Assert.Equal(new[] { "注册成功！" }, Say(login, "Btn_Register_Click"));
                Assert.True(F<Panel>(login, "Pl_Content").Visible);
                Assert.False(F<Panel>(login, "Pl_Register").Visible);
                Assert.Equal(name, F<TextBox>(login, "Tb_UserName").Text);
                Assert.Equal(0, new UserLoginService().Login(name, "secret1").statusCode);

                // Same name with a valid code and a different password; the refusal plus the
                // still-working old password show the user record was not overwritten.
                FillRegister(login, name, tel, stub.Server.Codes[tel]);
                F<TextBox>(login, "Tb_RegPassword").Text = F<TextBox>(login, "Tb_RegPassword_Confirm").Text = "other12";
                Assert.Equal(new[] { "用户名已存在" }, Say(login, "Btn_Register_Click"));
                Assert.Equal(0, new UserLoginService().Login(name, "secret1").statusCode);
            }
        }

        [Theory]
        [InlineData("Tb_Emal", "", "关键信息不能为空！")]
        [InlineData("Tb_Emal", "li.ming@example", "无效的Email地址！")]
        [InlineData("Tb_Tel", "1391234567", "无效的手机号码！")]
        [InlineData("Tb_Tel", "1391234567a", "无效的手机号码！")]
        [InlineData("Tb_TaxNum", "12345678901234", "企业税号无效！")]
        [InlineData("Tb_TaxNum", "123456789012345678901", "企业税号无效！")]
        [InlineData("Tb_TaxNum", "12345678901234567890", "验证码错误")]
        [InlineData("Tb_RegUsername", "li_ming", "用户名仅能包含数字和英文字母！")]
        [InlineData("Tb_RegPassword", "12345", "密码长度不得少于6位！")]
        [InlineData("Tb_RegPassword_Confirm", "secret2", "两次输入的密码不一致！")]
        [InlineData("Tb_ValidCode", "000000", "验证码错误")]
        public void Register_EachCheckSaysItsOwnMessage_AndRegistersNobody(string field, string value, string message)
        {
            // A fresh name per row, so the closing GetTel check can only find a user created by
            // this row.
            string name = "r" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (Frm_Login login = new Frm_Login())
            {
                // The code "000000" is wrong, so a row whose value passes every local check
                // reaches the server and gets its code error. The 20-digit tax number does that,
                // while 14 and 21 digits are refused locally.
                FillRegister(login, name, Tel("138"), "000000");
                Fill(login, field, value);
                Assert.Equal(new[] { message }, Say(login, "Btn_Register_Click"));
            }
            // A null phone for the name shows the failed registration created no user.
            Assert.Null(new PasswordResetService().GetTel(name).data);
        }

        // ---- log in, saved login, log out ----

        [Fact]
        public void Login_GoodPassword_ClosesTheDialogShowsTheUserAndSavesTheCheckBoxes()
        {
            string name = NewUser();
            using (Frm_Main main = new Frm_Main())
            using (Frm_Login login = new Frm_Login())
            {
                // The login dialog updates the main form's labels through this static reference,
                // so it must be set before the click.
                PublicInfo.FrmMain = main;
                login.Show();
                Fill(login, "Tb_UserName", name, "Tb_Password", "secret1");
                F<CheckBox>(login, "Cb_PassWord").Checked = true;
                Assert.Empty(Say(login, "Btn_Login_Click"));

                // A successful login disposes the dialog itself and shows no message.
                Assert.True(login.IsDisposed);
                Assert.True(StaticUtils.isLogin);
                Assert.Equal(name, StaticUtils.currentUser.name);
                Assert.Equal(name, F<Label>(main, "Lb_UserName").Text);
                Assert.Equal("欢迎使用航信云诺服务平台！", F<Label>(main, "Lb_Tips").Text);
                // Exactly one saved row with its columns in order: name, password, the auto-login
                // flag, then the remember-password flag.
                DataRow row = SQLiteHelper.GetDataTable("select * from T_USERLOGININFO").Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { name, "secret1", "0", "1" }, row.ItemArray.Select(o => o.ToString()));

                // Without 记住密码 (nor auto login) the password is not kept.
                Assert.Empty(Login(name));
                row = SQLiteHelper.GetDataTable("select * from T_USERLOGININFO").Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { name, "", "0", "0" }, row.ItemArray.Select(o => o.ToString()));
            }
        }

        /// <summary>
        /// "{user}" is replaced by the fresh user's name. The second row's single space shows a
        /// blank password counts as empty. Both check boxes are on, yet a refused login must save
        /// nothing.
        /// </summary>
        [Theory]
        [InlineData("", "secret1", "请输入用户名!")]
        [InlineData("{user}", " ", "密码不能为空!")]
        [InlineData("{user}", "wrong1", "用户名或密码错误")]
        public void Login_Refused_SaysWhyAndStaysLoggedOut(string name, string password, string message)
        {
            string user = NewUser();
            using (Frm_Main main = new Frm_Main())
            {
                PublicInfo.FrmMain = main;
                Assert.Equal(new[] { message }, Login(name.Replace("{user}", user), password, true, true));
                Assert.False(StaticUtils.isLogin);
                Assert.Equal("登录/注册", F<Label>(main, "Lb_UserName").Text);
                Assert.Equal(0, SQLiteHelper.GetDataTable("select * from T_USERLOGININFO").Rows.Count);
            }
        }

        [Fact]
        public void SavedLogin_WithAutoLogin_NextStartFillsTheDialogAndLogsInByItself()
        {
            string name = NewUser();
            using (Frm_Main main = new Frm_Main())
            {
                PublicInfo.FrmMain = main;
                // Remember and auto-login are both on, so the row saved here is what the next
                // dialog and AutoLoginCheck read.
                Assert.Empty(Login(name, "secret1", true, true));
            }
            // Clearing the static login state stands for a fresh start of the program.
            StaticUtils.isLogin = false;
            StaticUtils.currentUser = null;

            using (Frm_Login again = new Frm_Login())
            {
                // Show runs the load step that fills the boxes from the saved row.
                again.Show();
                Assert.Equal(name, F<TextBox>(again, "Tb_UserName").Text);
                Assert.Equal("secret1", F<TextBox>(again, "Tb_Password").Text);
                Assert.True(F<CheckBox>(again, "Cb_AutoLogin").Checked);
            }
            using (Frm_Main next = new Frm_Main())
            {
                PublicInfo.FrmMain = next;
                // Auto login completes with no message box at all.
                Assert.Empty(Say(next, "AutoLoginCheck"));
                Assert.True(StaticUtils.isLogin);
                Assert.Equal(name, F<Label>(next, "Lb_UserName").Text);
            }
        }

        /// <summary>
        /// With the flag off nothing happens silently. With it on but a saved password that no
        /// longer matches "secret1", the server refuses and its message is shown.
        /// </summary>
        [Theory]
        [InlineData(0, "secret1", new string[0])]
        [InlineData(1, "changed", new[] { "用户名或密码错误" })]
        public void AutoLogin_OffOrWithAStalePassword_DoesNotLogIn(int autoLogin, string savedPassword, string[] messages)
        {
            // Columns as the login test shows them: name, password, auto-login flag, remember
            // flag.
            SQLiteHelper.ExecuteNonQuery(string.Format("insert into T_USERLOGININFO values('{0}','{1}',{2},1)", NewUser(), savedPassword, autoLogin));
            using (Frm_Main main = new Frm_Main())
            {
                PublicInfo.FrmMain = main;
                Assert.Equal(messages, Say(main, "AutoLoginCheck"));
                Assert.False(StaticUtils.isLogin);
                Assert.Equal("登录/注册", F<Label>(main, "Lb_UserName").Text);
            }
        }

        [Fact]
        public void Logout_ClickingTheUserName_AsksAndOnYesShowsLoginAgain()
        {
            string name = NewUser();
            using (Frm_Main main = new Frm_Main())
            {
                PublicInfo.FrmMain = main;
                Assert.Empty(Login(name));
                // The same question is asked on every click; No leaves the user logged in and the
                // label unchanged.
                Assert.Equal(new[] { "是否注销登录？" }, Say(main, "Lb_UserName_Click", DialogResult.No));
                Assert.True(StaticUtils.isLogin);
                Assert.Equal(name, F<Label>(main, "Lb_UserName").Text);

                Assert.Equal(new[] { "是否注销登录？" }, Say(main, "Lb_UserName_Click", DialogResult.Yes));
                Assert.False(StaticUtils.isLogin);
                Assert.Null(StaticUtils.currentUser);
                Assert.Equal("登录/注册", F<Label>(main, "Lb_UserName").Text);
                Assert.Equal("登录体验更多服务!", F<Label>(main, "Lb_Tips").Text);
            }
        }

        // ---- reset the password ----

        [Fact]
        public void ResetPassword_MaskedPhoneSmsCodeAndNewPassword_ReplacesTheOldOne()
        {
            // A fixed number, so the masked form can be checked: the first three and the last four
            // digits stay, the five between become stars.
            string tel = "13912341234";
            string name = NewUser("oldpass1", tel);
            using (Frm_Login login = new Frm_Login())
            {
                login.Show();
                Ui.Call(login, "Lb_PassWord_Click");
                Fill(login, "Tb_ResetUser", name);
                // The user exists, so the second step opens and shows the masked phone number.
                Assert.Empty(Say(login, "BT_CheckerUser_Click"));
                Assert.Equal("139*****1234", F<Label>(login, "Lb_Tel").Text);
                Assert.True(F<Panel>(login, "Pl_ResetPwd2").Visible);

                Assert.Empty(Say(login, "Bt_GetCode_Click"));
                Fill(login, "Tb_ResetCode", stub.Server.Codes[tel]);
                Assert.Empty(Say(login, "Bt_CheckTel_Click"));
                Assert.True(F<Panel>(login, "Pl_ResetPwd3").Visible);

                Fill(login, "Tb_NewPwd", "newpass1", "Tb_NewPwdReform", "newpass1");
                // The three steps must run in this order, user check, phone code, new password,
                // with the code the StubServer recorded for this phone.
                Assert.Equal(new[] { "密码重置成功！" }, Say(login, "Bt_RestPwd_Click"));
            }
            Assert.Equal(0, new UserLoginService().Login(name, "newpass1").statusCode);
            // The old password is now refused with statusCode 2, as the login service reports a
            // refused login here.
            Assert.Equal(2, new UserLoginService().Login(name, "oldpass1").statusCode);
        }

        [Fact]
        public void ResetPassword_EachRefusalSaysItsOwnMessage_AndKeepsThePassword()
        {
            string name = NewUser("oldpass1");
            var steps = new[]
            {
                ("BT_CheckerUser_Click", new[] { "Tb_ResetUser", "" }, "请输入用户名"),
                ("BT_CheckerUser_Click", new[] { "Tb_ResetUser", name + "x" }, "用户不存在"),
                ("Bt_CheckTel_Click", new[] { "Tb_ResetCode", " " }, "请输入验证码！"),
                ("Bt_CheckTel_Click", new[] { "Tb_ResetCode", "000000" }, "验证码错误"),
                ("Bt_RestPwd_Click", new[] { "Tb_NewPwd", "", "Tb_NewPwdReform", "newpass1" }, "输入要重置的密码！"),
                ("Bt_RestPwd_Click", new[] { "Tb_NewPwd", "newpass1", "Tb_NewPwdReform", "" }, "输入要重置的密码确认密码！"),
                ("Bt_RestPwd_Click", new[] { "Tb_NewPwd", "newp1", "Tb_NewPwdReform", "newp1" }, "密码长度不得少于6位！"),
                ("Bt_RestPwd_Click", new[] { "Tb_NewPwd", "newpass1", "Tb_NewPwdReform", "newpass2" }, "两次输入密码不一致！"),
            };
            // One form serves every step; each step fills only its own boxes, so values from
            // earlier steps stay in place, and the handlers are called directly whichever panel is
            // showing.
            using (Frm_Login login = new Frm_Login())
                foreach (var (handler, fields, message) in steps)
                {
                    Fill(login, fields);
                    Assert.Equal(new[] { message }, Say(login, handler));
                }
            // None of the refused steps changed the stored password.
            Assert.Equal(0, new UserLoginService().Login(name, "oldpass1").statusCode);
        }

        // ---- update check ----

        [Theory]
        [InlineData("1.0.0.1", "1.0.0.0", "1.0.0.0", DialogResult.OK, "当前版本过低，系统将自动升级！", "lowest_version")]
        [InlineData("1.0.0.0", "1.1", "2.0", DialogResult.Yes, "检测到有更高可用版本，是否立即更新？", "release_version")]
        [InlineData("1.0.0.0", "1.0.1", "1.0.0.0", DialogResult.No, "检测到有更高可用版本，是否立即更新？", null)]
        [InlineData("0.9", "1.0.0.0", "1.0.0.1", DialogResult.Yes, "检测到当前有试用版本，是否更新？", "beta_version")]
        [InlineData("1.0.0.0", "0.9.9", "1.0", DialogResult.Yes, null, null)]
        public void UpdateCheck_AHigherVersion_AsksOrAnnouncesAndStartsTheUpdaterWithQuotedArguments(
            string lowest, string release, string beta, DialogResult answer, string message, string started)
        {
            string script = Path.Combine(Path.GetTempPath(), "priverix-update-" + Guid.NewGuid().ToString("N") + ".sh"), args = script + ".args";
            // The script writes each argument it receives on its own line into its own path plus
            // ".args", the file read below as args.
            File.WriteAllText(script, "#!/bin/sh\nfor a in \"$@\"; do printf '%s\\n' \"$a\"; done > \"$0.args\"\n");
            // chmod makes the script executable, so the test needs a Unix-like host with chmod.
            System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            string[] codes = { lowest, release, beta };
            StubServer server = StubWith(stub, c =>
            {
                foreach (var (kind, i) in new[] { ("lowest_version", 0), ("release_version", 1), ("beta_version", 2) })
                    c["versions"][kind] = new JObject { ["version_code"] = codes[i], ["version_desc"] = kind + " 说明 \"新功能\"", ["download_url"] = "{base}files/" + kind + ".zip" };
            });
            // StaticUtils.version is static; it is saved here and restored in finally so later
            // tests see the real value.
            string version = StaticUtils.version;
            try
            {
                StaticUtils.version = "1.0.0.0";
                using (Frm_Main main = new Frm_Main())
                {
                    main.UpdateProgramPath = script;
                    Assert.Equal(message == null ? new string[0] : new[] { message }, Ui.Answer(answer, () => main.UpdateCheck()));
                    if (started == null)
                    {
                        // When nothing may start, waiting 500 ms gives a wrongly started updater
                        // time to write its file before the check.
                        Thread.Sleep(500);
                        Assert.False(File.Exists(args));
                        return;
                    }
                    // The file can appear before the script finishes writing, so it waits until
                    // the URL's last line is there.
                    Assert.True(Ui.WaitFor(() => File.Exists(args) && File.ReadAllText(args).EndsWith(".zip\n")));
                    Assert.Equal(new[] { started + " 说明 \"新功能\"", server.BaseUrl + "files/" + started + ".zip" }, File.ReadAllLines(args, Encoding.UTF8));
                }
            }
            finally
            {
                StaticUtils.version = version;
                server.Stop();
                File.Delete(script);
                File.Delete(args);
            }
        }

        // ---- pushed messages ----

        [Fact]
        public void PushedMessages_EachOpensOnceAndTheIdMovesPastIt()
        {
            // Records "title|content" and closes the message form, so the next one can open.
            Func<Frm_BroadCastMsg, string> readAndClose = f =>
            {
                string s = F<Label>(f, "Lb_Title").Text + "|" + F<TextBox>(f, "Tb_Content").Text;
                f.Close();
                return s;
            };
            using (Frm_Main main = new Frm_Main())
            {
                // 120000 ms: the timer asks for messages every two minutes.
                Assert.Equal(120000, F<Timer>(main, "Tm_Msg").Interval);
                Assert.Equal("1", MsgId());
                // Each tick opens exactly the message whose id is current, then moves the id past
                // it: 1 leads to 2.
                Assert.Equal(new[] { "系统通知|欢迎使用税务服务平台客户端。" }, OnShown(readAndClose, () => Ui.Call(main, "Tm_Msg_Tick")));
                Assert.Equal("2", MsgId());
                // ThreadMethod shows the following message the same way, taking the id from 2 to
                // 3.
                Assert.Equal(new[] { "申报提醒|本月申报期截止日为15日，请按时申报。" }, OnShown(readAndClose, () => Ui.Call(main, "ThreadMethod")));
                Assert.Equal("3", MsgId());
                // No message at id 3, so no form opens (expected 0) and the id stays.
                Assert.Empty(OnShown(readAndClose, () => Ui.Call(main, "Tm_Msg_Tick"), 0));
                Assert.Equal("3", MsgId());
            }
        }

        // ---- settings ----

        [Fact]
        public void Settings_ServiceHostAndVoucherPrinter_AreSavedInTheExeConfigAndShownAtTheNextOpen()
        {
            // The exe config is saved as text so finally can put it back byte for byte.
            string file = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath, original = File.ReadAllText(file);
            const string host = "http://127.0.0.1:18091/", printer = "Voucher Printer 1";
            try
            {
                using (Frm_SetConfig set = new Frm_SetConfig())
                {
                    set.Show();
                    // A URL of spaces only is refused as missing.
                    Fill(set, "Tb_ServiceUrl", "  ");
                    Assert.Equal(new[] { "未填入配置参数！" }, Say(set, "Btn_Save_Click"));
                    Fill(set, "Tb_ServiceUrl", host);
                    Assert.Empty(Say(set, "Btn_Save_Click"));
                    // The printer dialog opens from the settings form; the handler picks a printer
                    // and saves it.
                    OnShown<SymeLia.PrintConfig>(f =>
                    {
                        F<ComboBox>(f, "Cmb_Printer").Text = printer;
                        Ui.Call(f, "Btn_Save_Click");
                        return "";
                    }, () => Ui.Call(set, "Bt_PrintConfig_Click"));
                    set.Close();
                }
                // Closing the form must clear the static IsOpen flag.
                Assert.False(Frm_SetConfig.IsOpen);
                Assert.Contains(host, File.ReadAllText(file));
                Assert.Equal(host, ManagerConfig.GetAppset("ServiceHost"));

                using (Frm_SetConfig again = new Frm_SetConfig())
                {
                    again.Show();
                    Assert.Equal(host, F<TextBox>(again, "Tb_ServiceUrl").Text);
                    Assert.Equal(new[] { printer }, OnShown<SymeLia.PrintConfig>(f =>
                    {
                        string shown = F<ComboBox>(f, "Cmb_Printer").Text;
                        f.Close();
                        return shown;
                    }, () => Ui.Call(again, "Bt_PrintConfig_Click")));
                    again.Close();
                }
            }
            finally
            {
                File.WriteAllText(file, original);
                // Drops ConfigurationManager's cached appSettings so later reads see the restored
                // file.
                ConfigurationManager.RefreshSection("appSettings");
                // Reset here too, for a test that fails before the form is closed.
                Frm_SetConfig.IsOpen = false;
            }
        }

        // ---- offline ----

        [Fact]
        public void Offline_LoginRegistrationAndAutoLogin_SayTheirErrorAndLogIt()
        {
            string name = NewUser();
            // An auto-login row, so AutoLoginCheck below tries to reach the offline address as
            // well.
            SQLiteHelper.ExecuteNonQuery("insert into T_USERLOGININFO values('" + name + "','secret1',1,1)");
            StaticUtils.ServiceURL = StubFixture.OfflineUrl();
            // Taken before acting, so NewLog returns only lines this test caused.
            long before = LogLength();
            using (Frm_Main main = new Frm_Main())
            using (Frm_Login login = new Frm_Login())
            {
                PublicInfo.FrmMain = main;
                Fill(login, "Tb_UserName", name, "Tb_Password", "secret1");
                // Each action gives its own connection error and none logs the user in.
                Assert.Equal(new[] { "异常错误！登录失败！" }, Say(login, "Btn_Login_Click"));
                FillRegister(login, "offline1", Tel(), "123456");
                Assert.Equal(new[] { "连接异常！" }, Say(login, "Btn_GetValidCode_Click"));
                Assert.Equal(new[] { "异常错误！短信验证失败！" }, Say(login, "Btn_Register_Click"));
                Assert.Equal(new[] { "登录异常！" }, Say(main, "AutoLoginCheck"));
                Assert.False(StaticUtils.isLogin);
            }
            string log = NewLog(before);
            // Each of the four failing actions must have written its own module tag into the new
            // log text.
            foreach (string module in new[] { "[系统登录]", "[系统登录：获取验证码]", "[系统登录:验证短消息]", "[自动登录]" })
                Assert.Contains(module, log);
        }
    }
}
