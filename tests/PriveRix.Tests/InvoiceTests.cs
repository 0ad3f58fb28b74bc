/*
 * Opens Frm_ChoiceType and the invoice and goods forms it leads to, then checks the goods grids
 * and the BM_SPFL code table. TaxCard creates a registry key and TaxDevice writes a device file
 * named in TAX_DEVICE_FILE; the forms check for both when they open. Tests drive the goods-detail
 * dialog and the Frm_SPFL code picker through their private handlers, some invoked by reflection.
 * Dispose disposes every open form from the SymeLia namespace and restores the device variable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using PriveRixBase.Common;
using SymeLia;
using TaxCardX;
using Xunit;

namespace PriveRix.Tests
{
    /// <summary>Registers the tax card's COM component as its installer would, until disposed.</summary>
    public sealed class TaxCard : IDisposable
    {
        /// <summary>
        /// The key Registered creates and Dispose deletes with all its subkeys.
        /// </summary>
        private const string Key = "CLSID\\{7126812F-8D2A-11D6-9C69-00E04C103A76}";

        public static TaxCard Registered()
        {
            // Only the key's existence is needed, so it is closed at once with no values.
            Registry.ClassesRoot.CreateSubKey(Key).Close();
            return new TaxCard();
        }

        /// <summary>
        /// false means no error when the key is already gone.
        /// </summary>
        public void Dispose() => Registry.ClassesRoot.DeleteSubKeyTree(Key, false);
    }

    /// <summary>A tax device file of the test's own, named by TAX_DEVICE_FILE to the device reader and the card.</summary>
    public sealed class TaxDevice : IDisposable
    {
        /// <summary>
        /// The three lines PlugIn writes to the device file, in this order.
        /// </summary>
        public const string TaxCode = "91110108MA01ABCD2X", KpNo = "661234567890", AreaCode = "1101";
        /// <summary>
        /// A unique path per instance, so one test never sees another test's device.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "priverix-device-" + Guid.NewGuid().ToString("N") + ".txt");
        /// <summary>
        /// The value from before construction, put back in Dispose.
        /// </summary>
        private readonly string saved = Environment.GetEnvironmentVariable("TAX_DEVICE_FILE");

        /// <summary>
        /// The variable points at a file that does not exist yet, so the device reads as unplugged
        /// until PlugIn.
        /// </summary>
        public TaxDevice() => Environment.SetEnvironmentVariable("TAX_DEVICE_FILE", path);

        public void PlugIn() => File.WriteAllLines(path, new[] { TaxCode, KpNo, AreaCode });

        public void Unplug() => File.Delete(path);

        public void Dispose()
        {
            Unplug();
            Environment.SetEnvironmentVariable("TAX_DEVICE_FILE", saved);
        }
    }

    [Collection("stub")]
    public class InvoiceTests : IDisposable
    {
        /// <summary>
        /// A new device for each test, because xUnit creates one instance per test.
        /// </summary>
        private readonly TaxDevice device = new TaxDevice();

        public InvoiceTests(StubFixture stub)
        {
            stub.Reset();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "SymeLia").ToList())
                f.Dispose();
            device.Dispose();
        }

        /// <summary>Frm_ChoiceType as the service tab opens it, with the card registered and the device in.</summary>
        private Frm_ChoiceType OpenChoice()
        {
            // The card key is needed only while Show runs, so it is removed again before the form
            // is returned.
            device.PlugIn();
            using (TaxCard.Registered())
            {
                Frm_ChoiceType choice = new Frm_ChoiceType();
                choice.Show();
                return choice;
            }
        }

        /// <summary>
        /// The one form of type T shown in the choice form's panel3; Single throws on none or
        /// several.
        /// </summary>
        private static T Hosted<T>(Frm_ChoiceType choice) where T : Form => choice.panel3.Controls.OfType<T>().Single();

        private static T Only<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        /// <summary>Types the goods lines into the grid, selects those given, and chooses them.</summary>
        private static Frm_GoodsDetail ChooseLines(Form owner, DataGridView grid, string[] names, params int[] selected)
        {
            // Each name goes into the first cell of a new row.
            foreach (string name in names)
                grid.Rows.Add(name);
            grid.ClearSelection();
            foreach (int i in selected)
                grid.Rows[i].Selected = true;
            // Frm_PtfpInvoiceJ inherits the handler, private to Frm_PtfpInvoiceB.
            Type type = owner is Frm_PtfpInvoiceB ? typeof(Frm_PtfpInvoiceB) : owner.GetType();
            // Invokes the handler as a double click on the first selected row, which opens the
            // goods detail for every selected row.
            type.GetMethod("Dgv_GoodsList_CellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { grid, DoubleClick(selected[0]) });
            return Only<Frm_GoodsDetail>();
        }

        /// <summary>The picker as the goods detail of a chosen invoice line opens it.</summary>
        private Frm_SPFL OpenPicker(out Frm_GoodsDetail detail)
        {
            Frm_PtfpInvoiceB invoice = Hosted<Frm_PtfpInvoiceB>(OpenChoice());
            detail = ChooseLines(invoice, invoice.Dgv_GoodsList, new[] { "大米" }, 0);
            Ui.Call(detail, "Bt_QueryBm_Click");
            return Only<Frm_SPFL>();
        }

        /// <summary>
        /// Column 0 of the given row, left button, two clicks.
        /// </summary>
        private static DataGridViewCellMouseEventArgs DoubleClick(int row) =>
            new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));

        /// <summary>
        /// Each cell value as text; the BM column of the picker grid is read this way.
        /// </summary>
        private static string[] Column(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();

        private static string[] Query(string sql) =>
            SQLiteHelper.GetDataTable(sql).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, false)]
        [InlineData(true, true)]
        public void ChoiceType_NeedsTheRegisteredComponentAndTheDevice_ElseSaysWhyAndCloses(bool registered, bool plugged)
        {
            // Unless plugged, the device file does not exist.
            if (plugged)
                device.PlugIn();
            GoldTax card = new GoldTax();
            // A card opened the same way outside the form gives the message the form must show
            // when no device is found.
            card.OpenCard();
            Frm_ChoiceType choice = new Frm_ChoiceType();
            List<string> texts = Ui.Answer(DialogResult.OK, () =>
            {
                // A using statement on null skips disposal, so without registration no key is
                // created.
                using (registered ? TaxCard.Registered() : null)
                    choice.Show();
            });

            if (!registered)
                Assert.Equal(new[] { "您尚未注册和安装开票软件组件接口,不能开票！" }, texts);
            else if (!plugged)
                Assert.Equal(new[] { card.RetMsg }, texts);
            else
            {
                Assert.Empty(texts);
                Assert.True(choice.Visible);
                Assert.True(Hosted<Frm_PtfpInvoiceB>(choice).Visible);
            }
            // The form stays open only when both conditions hold; otherwise it closes after its
            // message.
            Assert.Equal(registered && plugged, !choice.IsDisposed);
        }

        [Fact]
        public void ChosenGoodsLine_OpensTheDetail_WhosePickerListsTheTopCodes_AndADoubleClickCopiesTheCodeBack()
        {
            Frm_GoodsDetail detail;
            Frm_SPFL picker = OpenPicker(out detail);
            TreeView tree = Ui.Get<TreeView>(picker, "TV_swfl");
            // Selecting the root lists the three top codes.
            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal(new[] { "货物", "劳务", "服务" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

            ToolStripTextBox search = Ui.Get<ToolStripTextBox>(picker, "toolStripTextBox1");
            DataGridView grid = Ui.Get<DataGridView>(picker, "dataGridView1");
            // Typing filters the grid by itself, with no search button; "稻谷" leaves one code.
            search.Text = "稻谷";
            Assert.Equal(new[] { "101010101" }, Column(grid, "BM"));
            // The double click copies the code's name, code, rate and relief fields into the
            // detail and closes the picker.
            Ui.Call(picker, "dataGridView1_CellMouseDoubleClick", grid, DoubleClick(0));

            Assert.True(picker.IsDisposed);
            Assert.Equal("稻谷", detail.Tb_Spmc.Text);
            Assert.Equal("稻谷", detail.Tb_ssflmc.Text);
            Assert.Equal("101010101", detail.Tb_Ssflm.Text);
            Assert.Equal("9%", detail.Cmb_sl.Text);
            Assert.Equal("享受", detail.Cmb_yhzc.Text);
            Assert.Equal("免税", detail.Cmb_yhlx.Text);
        }

        /// <summary>
        /// A code matches itself and every longer code it starts, as the first row lists. A name or
        /// a keyword matches the codes that carry it. An apostrophe gives an empty list, not an
        /// error.
        /// </summary>
        [Theory]
        [InlineData("30402", new[] { "30402", "3040201", "304020101", "304020102", "3040202", "3040203" })] // code
        [InlineData("加工劳务", new[] { "201" })]                                                              // name only
        [InlineData("土豆", new[] { "101010201" })]                                                            // keyword only
        [InlineData("土豆'", new string[0])]
        public void PickerSearch_FiltersByCodeNameOrKeyword_AndTakesAnApostrophe(string text, string[] codes)
        {
            Frm_GoodsDetail detail;
            Frm_SPFL picker = OpenPicker(out detail);
            Ui.Get<ToolStripTextBox>(picker, "toolStripTextBox1").Text = text;
            Assert.Equal(codes, Column(Ui.Get<DataGridView>(picker, "dataGridView1"), "BM").OrderBy(c => c));
        }

        [Fact]
        public void Save_WithoutACodeSaysSo_WithOneWritesEverySelectedLineAndCloses()
        {
            Frm_PtfpInvoiceB invoice = Hosted<Frm_PtfpInvoiceB>(OpenChoice());
            DataGridView grid = invoice.Dgv_GoodsList;
            Frm_GoodsDetail detail = ChooseLines(invoice, grid, new[] { "甲", "乙", "丙" }, 0, 2);

            // Without a tax code the dialog refuses and stays open.
            Assert.Equal(new[] { "必须选择商品税务编码" }, Ui.Answer(DialogResult.OK, () => Ui.Call(detail, "Bt_Save_Click")));
            Assert.False(detail.IsDisposed);

            detail.Tb_Spmc.Text = "记账软件";
            detail.Tb_ssflmc.Text = "软件开发服务";
            detail.Tb_Standard.Text = "V2";
            detail.Tb_Unit.Text = "套";
            detail.Tb_Ssflm.Text = "304020101";
            detail.Cmb_sl.Text = "6%";
            detail.Cmb_yhzc.Text = "不享受";
            Ui.Call(detail, "Bt_Save_Click");

            Assert.True(detail.IsDisposed);
            // Only the selected rows 0 and 2 get the saved values, with relief flag 0; row 1 keeps
            // its name and empty cells.
            foreach (int i in new[] { 0, 2 })
                Assert.Equal(new object[] { "记账软件", "V2", "套", "6%", "304020101", 0 },
                    new[] { 0, 1, 2, 6, 8, 9 }.Select(c => grid.Rows[i].Cells[c].Value));
            Assert.Equal(new object[] { "乙", null, null, null }, new[] { 0, 1, 8, 9 }.Select(c => grid.Rows[1].Cells[c].Value));
        }

        [Fact]
        public void CloseButton_ClosesTheCardAndTheForm()
        {
            Frm_ChoiceType choice = OpenChoice();
            GoldTax card = Ui.Get<GoldTax>(choice, "goldtax");
            // The code the card reports while the choice form holds it open; closing the form must
            // change it.
            Assert.Equal(1011, card.RetCode);
            Ui.Call(choice, "Bt_Close_Click");
            Assert.True(choice.IsDisposed);
            // Waits, since the code may change only after the close returns.
            Assert.True(Ui.WaitFor(() => card.RetCode != 1011));
        }

        /// <summary>
        /// The tree derives each node's code from its position (one character at the top, two more a
        /// level down): down to the fifth level, a node lists its children and fills the grid with its
        /// branch.
        /// </summary>
        [Fact]
        public void PickerTree_EachLevelListsItsChildren_AndFillsTheGridWithItsBranch()
        {
            Frm_GoodsDetail detail;
            Frm_SPFL picker = OpenPicker(out detail);
            TreeView tree = Ui.Get<TreeView>(picker, "TV_swfl");
            DataGridView grid = Ui.Get<DataGridView>(picker, "dataGridView1");
            TreeNode node = tree.Nodes[0];
            tree.SelectedNode = node;
            // Two walks from the root down to a nine-character code; a one-character code starts
            // the walk again at the top.
            foreach (string code in new[] { "3", "304", "30402", "3040201", "304020101", "1", "101", "10101", "1010102", "101010202" })
            {
                string name = Query("select MC from BM_SPFL where BM = '" + code + "'")[0];
                if (code.Length == 1)
                    node = tree.Nodes[0];
                // Steps into the child whose text is the code's name in BM_SPFL.
                node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
                tree.SelectedNode = node;
                // Children are the codes exactly two characters longer, as each "_" in LIKE
                // matches one character: 30402 lists 3040201, 3040202 and 3040203.
                Assert.Equal(Query("select MC from BM_SPFL where BM like '" + code + "__' order by BM"), node.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The grid holds the node's whole branch; ordinal sorting matches the order the
                // query returns.
                Assert.Equal(Query("select BM from BM_SPFL where BM like '" + code + "%' order by BM"), Column(grid, "BM").OrderBy(c => c, StringComparer.Ordinal));
            }
        }

        /// <summary>
        /// Save marks a line with relief (flag 1 and the chosen relief type) only when 享受 is chosen,
        /// whichever goods grid holds it; the relief box left empty is no relief.
        /// </summary>
        [Theory]
        [InlineData("Frm_PtfpInvoiceB", "不享受", 0, null)]
        [InlineData("Frm_PtfpInvoiceB", "", 0, null)]
        [InlineData("Frm_PtfpInvoiceB", "享受", 1, "出口退税")]
        [InlineData("Frm_PtfpInvoiceJ", "不享受", 0, null)]
        [InlineData("Frm_PtfpInvoiceJ", "享受", 1, "出口退税")]
        [InlineData("Frm_GoodsList", "不享受", 0, null)]
        [InlineData("Frm_GoodsList", "享受", 1, "出口退税")]
        public void Save_WritesTheReliefFlagAndText_IntoTheGridOfEachKindOfParent(string parent, string relief, int flag, string text)
        {
            // Frm_GoodsList is shown on its own; the two invoice forms are hosted in the choice
            // form, the J one after its button.
            Form owner;
            if (parent == "Frm_GoodsList")
            {
                owner = new Frm_GoodsList();
                owner.Show();
            }
            else
            {
                Frm_ChoiceType choice = OpenChoice();
                if (parent == "Frm_PtfpInvoiceJ")
                    Ui.Call(choice, "Bt_PtfpInvoiceJ_Click");
                owner = choice.panel3.Controls.OfType<Form>().Single();
            }
            Assert.Equal(parent, owner.GetType().Name);
            DataGridView grid = Ui.Get<DataGridView>(owner, "Dgv_GoodsList");
            Frm_GoodsDetail detail = ChooseLines(owner, grid, new[] { "大米", "小麦" }, 0);
            detail.Tb_Ssflm.Text = "101010101";
            detail.Cmb_yhzc.Text = relief;
            detail.Cmb_yhlx.Text = "出口退税";
            Ui.Call(detail, "Bt_Save_Click");

            Assert.True(detail.IsDisposed);
            // Cell 8 takes the code, 9 the relief flag and 10 the relief text; row 1 was not
            // selected, so its flag stays null.
            Assert.Equal("101010101", grid.Rows[0].Cells[8].Value);
            Assert.Equal(flag, grid.Rows[0].Cells[9].Value);
            Assert.Equal(text, grid.Rows[0].Cells[10].Value);
            Assert.Null(grid.Rows[1].Cells[9].Value);
        }
    }
}
