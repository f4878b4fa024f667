/*
 * Shows the goods lines of one ticket in a read-only grid. On load it uses the ticket type to
 * choose between the sales ledger and the inbound ledger, then joins the goods master table for
 * name, spec and unit. The caller must set _票类型 and _票ID before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Database;

namespace Finance
{
    /// <summary>
    /// 票的明细：收付款明细和往来账里打开一张销售票或入库票时，列出它的商品行
    /// </summary>
    public class FrmD_PiaoDetail : FrmBaseDialog
    {
        public enum PiaoType
        {
            销售票,
            采购票,
            在售,
            进
        }

        public PiaoType _票类型 = PiaoType.销售票;
        public string _票ID = "";

        private DataGridViewX dgv_明细;

        public FrmD_PiaoDetail()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_明细 = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.Dock = DockStyle.Fill;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersVisible = false;
            this.dgv_明细.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_明细);
            this.dgv_明细.BringToFront();
            // 
            // FrmD_PiaoDetail
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "FrmD_PiaoDetail";
            this.Text = "票明细";
            this.Load += new EventHandler(this.FrmD_PiaoDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 销售票（在售）列销售帐，采购票（进）列入库帐；票ID 不是数字时列表为空
        /// </summary>
        private void FrmD_PiaoDetail_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = this.Text;
            // Only the converted integer is placed into the SQL text, never the raw string.
            int int_票ID = DataType.strToInt(_票ID);
            string sql;
            // 在售 reads the same table as 销售票, and every other value, 采购票 or 进, falls to the
            // inbound ledger.
            if (_票类型 == PiaoType.销售票 || _票类型 == PiaoType.在售)
            {
                sql = "SELECT g.[品名], g.[规格], g.[单位], z.[数量], z.[卖价] AS [单价], z.[销售金额] AS [金额], z.[帐备注] AS [备注]"
                    + " FROM [销售帐] z LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID] WHERE z.[销售票ID] = " + int_票ID + " ORDER BY z.[序号], z.[销售帐ID]";
            }
            else
            {
                sql = "SELECT g.[品名], g.[规格], g.[单位], z.[数量], z.[进价] AS [单价], z.[金额], z.[帐备注] AS [备注]"
                    + " FROM [device_Zhang_In] z LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID] WHERE z.[入库票ID] = " + int_票ID + " ORDER BY z.[序号], z.[入库帐ID]";
            }
            DataSet ds = base_db.dbFunction.GetDataSet(sql);
            // A null DataSet or one with no tables binds null, so the grid stays empty.
            this.dgv_明细.DataSource = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }
    }
}
