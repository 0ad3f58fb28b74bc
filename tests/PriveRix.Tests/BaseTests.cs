using System.Data;
using System.Windows.Forms;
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
                Ui.Get<TextBox>(login, "Tb_UserName").Text = "o'brien";
                Ui.Get<TextBox>(login, "Tb_Password").Text = "secret1";
                Ui.Get<CheckBox>(login, "Cb_PassWord").Checked = true;
                Ui.Get<CheckBox>(login, "Cb_AutoLogin").Checked = false;
                Ui.Call(login, "SaveLoginSetting");
            }
            DataTable table = SQLiteHelper.GetDataTable("select * from T_USERLOGININFO");
            Assert.Single(table.Rows);
            Assert.Equal("0", table.Rows[0]["AutoLogin"].ToString());

            using (Frm_Login again = new Frm_Login())
            {
                Ui.Call(again, "Frm_Login_Load");
                Assert.Equal("o'brien", Ui.Get<TextBox>(again, "Tb_UserName").Text);
                Assert.Equal("secret1", Ui.Get<TextBox>(again, "Tb_Password").Text);
                Assert.True(Ui.Get<CheckBox>(again, "Cb_PassWord").Checked);
                Assert.False(Ui.Get<CheckBox>(again, "Cb_AutoLogin").Checked);
            }
        }
    }
}
