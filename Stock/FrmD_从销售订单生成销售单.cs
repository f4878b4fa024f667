/*
 * Lists audited sales orders; picking one calls Create_销售票, which builds a draft sales ticket and
 * its lines from the order's items that are not yet shipped. Header, lines and totals are written
 * in one transaction. The result always comes back in _oPiaoOut, and callers must check ErrMsg,
 * because OK is set even when creation fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 从已审核的销售订单生成销售单（草稿）：订单的顾客、仓库、业务员、商品、未出库的数量和单价；
    /// 确定后 _oPiaoOut 是新票（ErrMsg 为空）或出错的说明（ErrMsg）
    /// </summary>
    public class FrmD_从销售订单生成销售单 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Holds a new ticket, or one that carries only ErrMsg.
        /// </summary>
        public o_Piao_Out _oPiaoOut;

        DataGridView dgv_订单;

        public FrmD_从销售订单生成销售单()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_订单 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单)).BeginInit();
            this.SuspendLayout();
            this.dgv_订单.Name = "dgv_订单";
            this.dgv_订单.Dock = DockStyle.Fill;
            this.dgv_订单.ReadOnly = true;
            this.dgv_订单.AllowUserToAddRows = false;
            this.dgv_订单.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_订单.MultiSelect = false;
            this.dgv_订单.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_订单_CellDoubleClick);
            this.btn_Ok.Text = "生成销售单";
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_确定_Click);
            this.panel_Main.Controls.Add(this.dgv_订单);
            this.panel_Main.Controls.SetChildIndex(this.dgv_订单, 0);
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Name = "FrmD_从销售订单生成销售单";
            this.Text = "从销售订单生成销售单";
            this.Load += new EventHandler(this.FrmD_从销售订单生成销售单_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 已审核的订单
        /// </summary>
        private void FrmD_从销售订单生成销售单_Load(object sender, EventArgs e)
        {
            // The state goes in as parameter @p0, and the newest orders come first.
            dgv_订单.DataSource = ParamQuery.Table("select 订单票ID, 单据号, 票号, 客户名称, 交货日期, 品种数, 订单金额, 经办人, 备注 from V_订单票表 where 状态=@p0 order by 订单票ID desc", "已审核");
            // The ID column is hidden but still read by the OK handler.
            if (dgv_订单.Columns.Contains("订单票ID")) dgv_订单.Columns["订单票ID"].Visible = false;
        }

        private void dgv_订单_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex >= 0) btn_Ok.PerformClick();
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            // With no current row nothing happens and the dialog stays open.
            if (dgv_订单.CurrentRow == null) return;
            _oPiaoOut = Create_销售票(Convert.ToInt32(dgv_订单.CurrentRow.Cells["订单票ID"].Value));
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 按订单各行的未出库（已生成的销售单，草稿也算）生成草稿销售票和帐（一个事务），都已出库时说明（ErrMsg）；
        /// 进价按商品有库存的批次（先订单的仓库；没有时按商品的平均成本价）
        /// </summary>
        public static o_Piao_Out Create_销售票(int int_订单票ID)
        {
            o_Piao_Out oPiao = new o_Piao_Out();
            o_Piao_Out_Order oOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oOrder == null)
            {
                oPiao.ErrMsg = "销售订单已经被删除了.";
                return oPiao;
            }
            // Only lines with remaining quantity are read; 未出库 comes from the query view joined on
            // the order line ID.
            DataTable dt = ParamQuery.Table("select z.*, q.未出库 from 订单明细表 z join 销售订单明细查询 q on q.订单帐ID=z.订单帐ID where z.订单票ID=@p0 and q.未出库>0 order by z.订单帐ID", int_订单票ID.ToString());
            if (dt.Rows.Count < 1)
            {
                oPiao.ErrMsg = "订单的商品已全部出库！";
                return oPiao;
            }
            oPiao.顾客ID = oOrder.顾客ID;
            oPiao.订单票ID = oOrder.订单票ID;
            // Both the warehouse and the forced warehouse are taken from the order's forced
            // warehouse.
            oPiao.仓库ID = oPiao.强制仓库ID = oOrder.强制仓库ID;
            oPiao.业务员 = oOrder.经办人;
            oPiao.操作员 = Common.Glo.str_当前用户();
            oPiao.日期 = DateTime.Now.Date;
            oPiao.时间 = DateTime.Now;
            oPiao.销售方式 = "销售出库";
            oPiao.票状态 = CommString.PiaoState_草稿;
            oPiao.备注 = oOrder.备注;
            // The document number is "XS" followed by the current time in the shared code format.
            oPiao.单据号 = "XS" + DateTime.Now.ToString(Frame.CommFun.str_format_编码);
            // The item count is the number of order lines still open.
            oPiao.品种数 = dt.Rows.Count;
            // Header, lines and total update are committed together or rolled back together.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                int id = 0;
                // Add returns the new ticket ID through id, which each line needs.
                if (!biz_Piao_Out.Add(oPiao, ref id)) throw new Exception("增加销售票时出错.");
                oPiao.销售票ID = id;
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    o_Zhang_Out z = new o_Zhang_Out();
                    z.销售票ID = id;
                    z.商品ID = Convert.ToInt32(dr["商品ID"]);
                    z.仓库ID = oPiao.仓库ID;
                    z.序号 = ++i;
                    z.时间 = DateTime.Now;
                    // Each line ships the whole open quantity.
                    z.数量 = Frame.DataType.decimal_from_obj(dr["未出库"]);
                    z.卖价 = Frame.DataType.decimal_from_obj(dr["售价"]);
                    z.折前售价 = Frame.DataType.decimal_from_obj(dr["售价"]);
                    z.折扣 = Frame.DataType.decimal_from_obj(dr["折扣"]);
                    z.帐备注 = Convert.ToString(dr["帐备注"]);
                    // Math.Round on decimals rounds half to even, e.g. 0.125 becomes 0.12.
                    z.销售金额 = Math.Round(z.数量 * z.卖价, 2);
                    // Stock with quantity above 0 is taken from the order's warehouse first, then
                    // by warehouse ID and stock ID, and the first row's cost is used.
                    DataTable dtLib = ParamQuery.Table("select 进价 from 商品库存表 where 商品ID=@p0 and 数量>0 order by case when 仓库ID=@p1 then 0 else 1 end, 仓库ID, 库存ID", z.商品ID.ToString(), z.仓库ID.ToString());
                    // A missing stock row or a cost of 0 falls back to the product's average cost.
                    z.进价 = dtLib.Rows.Count > 0 && Frame.DataType.decimal_from_obj(dtLib.Rows[0]["进价"]) != 0 ? Frame.DataType.decimal_from_obj(dtLib.Rows[0]["进价"]) : Parameters.ShangPin.成本核算.Get_平均成本价(z.商品ID.ToString());
                    z.成本金额 = Math.Round(z.进价 * z.数量, 2);
                    z.利润 = z.销售金额 - z.成本金额;
                    int zid = 0;
                    if (!biz_Zhang_Out.Add(z, ref zid)) throw new Exception("增加销售帐时出错.");
                    // The sales total is built up line by line, so the header is saved again after
                    // the loop.
                    oPiao.销售金额 += z.销售金额;
                }
                // The whole amount starts as debt.
                oPiao.欠款额 = oPiao.销售金额;
                if (!biz_Piao_Out.Modify(oPiao)) throw new Exception("修改销售票金额时出错.");
                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                // After rollback, the exception text becomes ErrMsg on the returned ticket.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                oPiao.ErrMsg = ex.Message;
            }
            return oPiao;
        }
    }
}
