/*
 * Lists the goods that match the text a caller puts in txt_编码. Load filters all goods by barcode
 * or name and binds them with the cost columns hidden. show_进价 reveals those columns, and it only
 * has an effect after Load has bound the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// 商品速查 (原窗体缺失): 主页输入的条码、品名或拼音码对应的商品, 列出售价; show_进价 加显进价
    /// </summary>
    public class FrmQ_查询商品信息 : FrmBaseDialog
    {
        public TextBox txt_编码;
        private DataGridView dgv_商品;

        public FrmQ_查询商品信息()
        {
            InitializeComponent();
        }

        private void FrmQ_查询商品信息_Load(object sender, EventArgs e)
        {
            // Fetches every goods row; the filtering happens on the view below.
            DataSet ds = new Parameters.db_Goods().SelectInfByCond("1=1");
            if (ds == null)
            {
                return;
            }
            DataView dv = ds.Tables[0].DefaultView;
            // Doubling each quote keeps it a literal inside the quoted RowFilter strings.
            string s = txt_编码.Text.Trim().Replace("'", "''");
            string sLike = "";
            foreach (char c in s)
            {
                // LIKE 中的通配符和方括号按原字符查找
                sLike += "[]*%".IndexOf(c) >= 0 ? "[" + c + "]" : c.ToString();
            }
            // Matches an exact barcode or a name containing the text. For input 5%A the filter
            // becomes 条码 = '5%A' or 品名 like '%5[%]A%'.
            dv.RowFilter = "条码 = '" + s + "' or 品名 like '%" + sLike + "%'";
            dgv_商品.DataSource = dv;
            if (dgv_商品.Columns.Contains("默认进价"))
            {
                dgv_商品.Columns["默认进价"].Visible = false;
                dgv_商品.Columns["库存参考价"].Visible = false;
            }
        }

        /// <summary>显示进价</summary>
        public void show_进价()
        {
            if (dgv_商品.Columns.Contains("默认进价"))
            {
                dgv_商品.Columns["默认进价"].Visible = true;
                dgv_商品.Columns["库存参考价"].Visible = true;
            }
        }

        private void InitializeComponent()
        {
            this.txt_编码 = new TextBox();
            this.dgv_商品 = new DataGridView();
            this.txt_编码.Dock = DockStyle.Top;
            this.txt_编码.ReadOnly = true;
            this.dgv_商品.Dock = DockStyle.Fill;
            this.dgv_商品.ReadOnly = true;
            this.dgv_商品.AllowUserToAddRows = false;
            this.panel_Main.Controls.Add(this.dgv_商品);
            this.panel_Main.Controls.Add(this.txt_编码);
            this.dgv_商品.BringToFront();
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "FrmQ_查询商品信息";
            this.Text = "商品速查";
            this.lb_Caption.Text = "商品速查";
            this.Load += new EventHandler(this.FrmQ_查询商品信息_Load);
        }
    }
}
