/*
 * Shows the tax classification table BM_SPFL from SQLite in a grid beside a tree that is built one
 * level at a time. Selecting a tree node runs a LIKE query that fills the node's children from the
 * next code segment and narrows the grid to rows whose code starts with that node's prefix. The
 * prefix comes from node positions: the first-level position as one digit, then two zero-padded
 * digits per deeper level. The search box filters the same grid, and double-clicking a row copies
 * its values to the owning goods-detail form and closes this one.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PriveRixBase;
using System.Data.SQLite;
using PriveRixBase.Common;
using PriveRixBase.Model;
namespace SymeLia
{
    public partial class Frm_SPFL : Form
    {
        /// <summary>
        /// Form that receives the chosen row on double-click; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        Form parentForm = null;
        public Frm_SPFL()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the parent is
        /// stored.
        /// </summary>
        public Frm_SPFL(Form parent):this()
        {
            parentForm = parent;
        }

        private void Frm_SPFL_Load(object sender, EventArgs e)
        {
            TreeNode nodes = new TreeNode("税收分类编码");
            nodes.Tag = "1";
            this.TV_swfl.Nodes.Add(nodes);

            string sql = "select * from BM_SPFL";
            // Without this, binding would add a column for every table field; with it, only the
            // designer columns show, matched by DataPropertyName.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = SQLiteHelper.GetDataTable(sql);
        }

        private void TV_swfl_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
        }

        /// <summary>
        /// Children are cleared and re-queried each time, so selecting a node again rebuilds its
        /// list instead of adding duplicates. The prefix is rebuilt from each ancestor's Index, so
        /// tree order must match code numbering.
        /// </summary>
        private void TV_swfl_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                TreeNodeCollection nodes = e.Node.Nodes;
                nodes.Clear();
                // A single '_' matches exactly one character, so only one-character codes become
                // first-level nodes.
                string sql = "select MC from BM_SPFL  where bm like '_'";
                SQLiteDataReader reader = SQLiteHelper.GetDataReader(sql);

                while (reader.Read())
                {
                    nodes.Add(new TreeNode(reader.GetString(0)));
                }
                reader.Close();
            }

            if (e.Node.Level == 1)
            {
                TreeNodeCollection nodes = e.Node.Nodes;
                nodes.Clear();
                // For the first child (Index 0) this gives '1__', which matches three-character
                // codes starting with 1.
                string value = "'" + (e.Node.Index + 1) + "__'";
                string sql = "select MC from BM_SPFL  where bm like " + value;
                SQLiteDataReader reader = SQLiteHelper.GetDataReader(sql);

                while (reader.Read())
                {
                    nodes.Add(new TreeNode(reader.GetString(0)));
                }
                reader.Close();
                e.Node.Expand();
                
                // The trailing % keeps the node itself and every descendant in the grid.
                string tablevalue = "select * from BM_SPFL  where bm like '" + (e.Node.Index + 1) + "%'";
                dataGridView1.DataSource = SQLiteHelper.GetDataTable(tablevalue);
                
                
            }

            if (e.Node.Level == 2)
            {
                TreeNodeCollection nodes = e.Node.Nodes;
                nodes.Clear();
                // For the third child (Index 2) of the first node this gives "1" + "03" + "__",
                // matching five-character codes beginning 103.
                string value = "'" + (e.Node.Parent.Index + 1) +string.Format("{0:D2}",e.Node.Index+1) + "__'";
                string sql = "select MC from BM_SPFL  where bm like " + value;
                SQLiteDataReader reader = SQLiteHelper.GetDataReader(sql);
               
                while (reader.Read())
                {
                    nodes.Add(new TreeNode(reader.GetString(0)));
                }
                reader.Close();
                e.Node.Expand();
                string tablevalue = "select * from BM_SPFL  where bm like '"+(e.Node.Parent.Index + 1)+ string.Format("{0:D2}", e.Node.Index + 1) + "%'";
                dataGridView1.DataSource = SQLiteHelper.GetDataTable(tablevalue);
            }

            if (e.Node.Level == 3)
            {
                TreeNodeCollection nodes = e.Node.Nodes;
                nodes.Clear();
                string value = "'" + (e.Node.Parent.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Parent.Index+1)+ string.Format("{0:D2}", e.Node.Index + 1) + "__'";
                string sql = "select MC from BM_SPFL  where bm like " + value;
                SQLiteDataReader reader = SQLiteHelper.GetDataReader(sql);
                while (reader.Read())
                {
                    nodes.Add(new TreeNode(reader.GetString(0)));
                }
                reader.Close();
                e.Node.Expand();
                string tablevalue = "select * from BM_SPFL  where bm like '" + (e.Node.Parent.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Index + 1) + "%'";
                dataGridView1.DataSource = SQLiteHelper.GetDataTable(tablevalue);
            }

            if (e.Node.Level == 4)
            {
                TreeNodeCollection nodes = e.Node.Nodes;
                nodes.Clear();
                string value = "'" + (e.Node.Parent.Parent.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Parent.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Index + 1) + "__'";
                string sql = "select MC from BM_SPFL  where bm like " + value;
                SQLiteDataReader reader = SQLiteHelper.GetDataReader(sql);
                while (reader.Read())
                {
                    nodes.Add(new TreeNode(reader.GetString(0)));
                }
                reader.Close();
                e.Node.Expand();
                string tablevalue = "select * from BM_SPFL  where bm like '" + (e.Node.Parent.Parent.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Parent.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Index + 1) + "%'";
                dataGridView1.DataSource = SQLiteHelper.GetDataTable(tablevalue);
            }

            // Level five gets no child query; its selection only filters the grid.
            if (e.Node.Level == 5)
            {
                string tablevalue = "select * from BM_SPFL  where bm like '" + (e.Node.Parent.Parent.Parent.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Parent.Parent.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Parent.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Parent.Index + 1) + string.Format("{0:D2}", e.Node.Index + 1) + "%'";
                dataGridView1.DataSource = SQLiteHelper.GetDataTable(tablevalue);
            }
        }

        private void TV_swfl_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        private void TV_swfl_AfterExpand(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// A negative RowIndex means the column header was double-clicked, so nothing is copied and
        /// the form stays open.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (parentForm != null)
            {
                // Matched by type name; any other parent receives nothing, but the form still
                // closes below.
                if (parentForm.GetType().Name.Equals("Frm_GoodsDetail"))
                {
                    Frm_GoodsDetail frm = (Frm_GoodsDetail)parentForm;
                    // Cells are looked up by column Name, so "SL" reads the value bound from the
                    // SLV field.
                    frm.Tb_Spmc.Text = dataGridView1.Rows[e.RowIndex].Cells["MC"].Value.ToString();
                    frm.Tb_Ssflm.Text = dataGridView1.Rows[e.RowIndex].Cells["BM"].Value.ToString();
                    frm.Tb_ssflmc.Text = dataGridView1.Rows[e.RowIndex].Cells["MC"].Value.ToString();
                    frm.Cmb_sl.Text = dataGridView1.Rows[e.RowIndex].Cells["SL"].Value.ToString();// 税率 增值税
                    // A non-empty special VAT management entry is copied as the preferential type
                    // and marks the preference as enjoyed; otherwise it is marked as not enjoyed.
                    if (!string.IsNullOrEmpty(dataGridView1.Rows[e.RowIndex].Cells["ZZSTSGL"].Value.ToString()))
                    {
                        frm.Cmb_yhlx.Text = dataGridView1.Rows[e.RowIndex].Cells["ZZSTSGL"].Value.ToString();
                        frm.Cmb_yhzc.Text = "享受";
                    }
                    else
                    {
                        frm.Cmb_yhzc.Text = "不享受";
                    }
                    frm.Cmb_hsbz.Text = "是";
                }
            }
            this.Close();
        }


        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            ToolStripTextBox TStb = (ToolStripTextBox)sender;
            // Each single quote is doubled so the keyword stays inside the SQL string literal.
            string keyword = (TStb.Text ?? string.Empty).Replace("'", "''");
            // An empty box yields '%%', which matches every row whose bm, mc or gjz is not null.
            string sql = "select * from BM_SPFl where bm like '%" 
                + keyword 
                + "%' or mc like '%" 
                + keyword 
                +"%' or gjz like '%"
                +keyword
                +"%'";

            dataGridView1.DataSource = SQLiteHelper.GetDataTable(sql);
        }
    }
}
