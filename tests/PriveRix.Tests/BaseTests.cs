/*
 * Checks StaticUtils.VersionCompare on sample pairs, a save and reload of the login settings
 * through T_USERLOGININFO, and the main window's tabs and close confirmation. Handlers are called
 * by name through Ui, and the shared StubFixture is reset for each test.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriveRix.Common;
using PriveRix.UI;
using PriveRixBase.Common;
using Xunit;

namespace PriveRix.Tests
{
    [Collection("stub")]
    public class BaseTests
    {
        private readonly StubFixture stub;

        public BaseTests(StubFixture stub)
        {
            this.stub = stub;
            stub.Reset();
        }

        [Theory]
        [InlineData("1.0.0.0", "1.0.0.1", "1")]
        [InlineData("1.0.0.0", "1.0", "0")]
        [InlineData("1.10.0", "1.9.9", "-1")]
        [InlineData("1.2", "1.10", "1")]
        public void VersionCompare_OnlyAHigherOtherVersionGivesOne(string current, string other, string expected)
        {
            Assert.Equal(expected, StaticUtils.VersionCompare(current, other));
        }

        [Fact]
        public void LoginSettings_AreSavedAndFilledInAtTheNextOpen()
        {
            using (Frm_Login login = new Frm_Login())
            {
                // The apostrophe checks that a quote in the name survives the SQL save and the
                // reload.
                Ui.Get<TextBox>(login, "Tb_UserName").Text = "o'brien";
                Ui.Get<TextBox>(login, "Tb_Password").Text = "secret1";
                Ui.Get<CheckBox>(login, "Cb_PassWord").Checked = true;
                Ui.Get<CheckBox>(login, "Cb_AutoLogin").Checked = false;
                // Saves the settings straight from the boxes, with no login attempt.
                Ui.Call(login, "SaveLoginSetting");
            }
            DataTable table = SQLiteHelper.GetDataTable("select * from T_USERLOGININFO");
            Assert.Single(table.Rows);
            Assert.Equal("0", table.Rows[0]["AutoLogin"].ToString());

            using (Frm_Login again = new Frm_Login())
            {
                // The form is not shown, so the load handler is called directly to fill the boxes.
                Ui.Call(again, "Frm_Login_Load");
                Assert.Equal("o'brien", Ui.Get<TextBox>(again, "Tb_UserName").Text);
                Assert.Equal("secret1", Ui.Get<TextBox>(again, "Tb_Password").Text);
                Assert.True(Ui.Get<CheckBox>(again, "Cb_PassWord").Checked);
                Assert.False(Ui.Get<CheckBox>(again, "Cb_AutoLogin").Checked);
            }
        }

        [Fact]
        public void MainWindow_OpensOnTheServiceTab_EachTabShowsItsPanel_AndCloseAsksFirst()
        {
            // The tab panels live in static fields; clearing them first makes this main form build
            // fresh ones.
            PublicInfo.servicepanel = null;
            PublicInfo.taxtoolspanel = null;
            PublicInfo.policypanel = null;
            PublicInfo.softwaredrivenpanel = null;
            Frm_Main main = PublicInfo.FrmMain = new Frm_Main();
            try
            {
                main.Show();
                Panel content = Ui.Get<Panel>(main, "Pl_Content");
                // The service tab's panel is the first control at opening.
                Assert.Same(PublicInfo.servicepanel, content.Controls[0]);
                Ui.Call(main, "Btn_TaxTools_Click");
                // Each tab button leaves only its own panel in Pl_Content.
                Assert.Same(PublicInfo.taxtoolspanel, Assert.Single(content.Controls.Cast<Control>()));
                Ui.Call(main, "Btn_Policy_Click");
                Assert.Same(PublicInfo.policypanel, Assert.Single(content.Controls.Cast<Control>()));
                Ui.Call(main, "Btn_SoftWare_Click");
                Assert.Same(PublicInfo.softwaredrivenpanel, Assert.Single(content.Controls.Cast<Control>()));
                Ui.Call(main, "Btn_Service_Click");
                Assert.Same(PublicInfo.servicepanel, Assert.Single(content.Controls.Cast<Control>()));

                // No keeps the window open after exactly one question; Yes disposes it.
                Assert.Single(Ui.Answer(DialogResult.No, () => Ui.Call(main, "Btn_Close_Click")));
                Assert.False(main.IsDisposed);
                Ui.Answer(DialogResult.Yes, () => Ui.Call(main, "Btn_Close_Click"));
                Assert.True(main.IsDisposed);
            }
            finally
            {
                main.Dispose();
                PublicInfo.FrmMain = null;
                // The panels outlive the main form through the static fields, so they are disposed
                // and cleared here.
                foreach (Control panel in new Control[] { PublicInfo.servicepanel, PublicInfo.taxtoolspanel, PublicInfo.policypanel, PublicInfo.softwaredrivenpanel })
                    panel?.Dispose();
                PublicInfo.servicepanel = null;
                PublicInfo.taxtoolspanel = null;
                PublicInfo.policypanel = null;
                PublicInfo.softwaredrivenpanel = null;
            }
        }
    }
}
