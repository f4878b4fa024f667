/*
 * Keeps the order form's buttons and floating panel in step with what is selected in its grids.
 * Each grid's selection-change and click events test whether a row is selected and pass that
 * true/false flag to a matching do_ method, and double-clicks reuse existing buttons through
 * PerformClick. The floating panel takes the selected order ID from the list view or the
 * approved-orders grid, depending on the form layout. It then loads the order, its customer and
 * its line items and hands a summary to the panel.
 */
using System;
using System.Windows.Forms;

using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using System.Data;
using DataQuery;
using Frame;

namespace Stock
{
    /// <summary>
    /// 出库订单管理
    /// </summary>
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        
        #region 窗体控件中的事件
        /// <summary>
        /// Double-click goes through the button's click path, so it runs the same handler as
        /// pressing the button.
        /// </summary>
        private void dgv_订单完成_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_打开已完成.PerformClick();
        }

        private void dgv_订单对应的销售单_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_查看入库单.PerformClick();
        }

        private void dgv_订单草稿_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单草稿.SelectedRows.Count >= 1)
                do_订单草稿_选择(true);
            else
                do_订单草稿_选择(false);
        }

        /// <summary>
        /// Repeats the selection check on content clicks, so the dependent state is recomputed even
        /// when a click does not raise SelectionChanged.
        /// </summary>
        private void dgv_订单草稿_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单草稿.SelectedRows.Count >= 1)
                do_订单草稿_选择(true);
            else
                do_订单草稿_选择(false);
        }

        private void dgv_订单审核_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单审核.SelectedRows.Count >= 1)
                do_选中已审核票(true);
            else
                do_选中已审核票(false);
            // Refreshes the panel only while it is already visible, so moving the selection
            // updates an open panel but never opens a closed one.
            if (this._FrmD_浮窗显示票账信息.Visible)
            {
                do_浮窗显示票账信息();
            }
        }

        private void dgv_订单审核_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单审核.SelectedRows.Count >= 1)
                do_选中已审核票(true);
            else
                do_选中已审核票(false);
        }

        private void dgv_订单生成销售单_SelectionChanged(object sender, EventArgs e)
        {
            // RowCount is checked as well as SelectedRows, so an empty grid always passes false.
            if (this.dgv_订单生成销售单.RowCount > 0 && this.dgv_订单生成销售单.SelectedRows.Count > 0)
                do_选择改变_出库单_审核订单(true);
            else
                do_选择改变_出库单_审核订单(false);
        }

        private void dgv_订单生成销售单_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单生成销售单.RowCount > 0 && this.dgv_订单生成销售单.SelectedRows.Count > 0)
                do_选择改变_出库单_审核订单(true);
            else
                do_选择改变_出库单_审核订单(false);
        }

        private void dgv_订单完成_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单完成.SelectedRows.Count >= 1)
                this.do_选择改变_已完成订单(true);
            else
                this.do_选择改变_已完成订单(false);
        }

        private void dgv_订单完成_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单完成.SelectedRows.Count >= 1)
                this.do_选择改变_已完成订单(true);
            else
                this.do_选择改变_已完成订单(false);
        }

        /// <summary>
        /// CellClick covers clicks anywhere in a cell, while CellContentClick fires only on the
        /// cell's content.
        /// </summary>
        private void dgv_订单完成_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单完成.SelectedRows.Count >= 1)
                this.do_选择改变_已完成订单(true);
            else
                this.do_选择改变_已完成订单(false);
        }

        private void dgv_订单对应的销售单_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单对应的销售单.SelectedRows.Count >= 1)
                this.btn_查看入库单.Enabled = true;
            else
                this.btn_查看入库单.Enabled = false;
        }

        /// <summary>
        /// Intentionally empty; the enable logic for this grid lives in SelectionChanged and
        /// CellClick.
        /// </summary>
        private void dgv_订单对应的销售单_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgv_订单对应的销售单_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单对应的销售单.SelectedRows.Count >= 1)
                this.btn_查看入库单.Enabled = true;
            else
                this.btn_查看入库单.Enabled = false;
            
        }

        #endregion

        #region 订单浮动窗口
        private void btn_浮窗显示_Click(object sender, EventArgs e)
        {
            do_浮窗显示票账信息();
        }

        void do_浮窗显示票账信息()
        {
            // Starts at -1, but every branch below either returns early or assigns a real ID
            // before it is used.
            int 票账ID = -1;

            switch (this._Global_窗体样式)
            {
                case enum_窗体样式_大图标或列表.大图标:
                    if (this.lstv_已审核.Items.Count < 1)
                        return;
                    if (this.lstv_已审核.SelectedItems.Count < 1)
                        return;
                    // Converts the last stored mouse position into client coordinates of the list
                    // view.
                    this._ClosePoint = this.lstv_草稿.PointToClient(this._UserMousePostion);
                    // The selected item's Name must hold the numeric order ID, or Convert.ToInt32
                    // throws a FormatException.
                    票账ID = Convert.ToInt32(this.lstv_已审核.SelectedItems[0].Name);
                    break;
                case enum_窗体样式_大图标或列表.分栏:
                // Any other layout value falls through to the grid branch, so the grid is the
                // default source.
                default:
                    if (this.dgv_订单审核.RowCount < 1)
                        return;
                    if (this.dgv_订单审核.SelectedRows.Count < 1)
                        return;
                    this._ClosePoint = this.dgv_订单审核.PointToClient(this._UserMousePostion);
                    // Takes the ID from the "单号" column of the first selected row.
                    票账ID = Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells["单号"].Value.ToString());
                    break;
            }

            o_Piao_Out_Order 票账实体 = biz_Piao_Out_Order.Query_oByID(票账ID.ToString());
            // If the order is not found, the method returns without touching the panel's current
            // visibility or content.
            if (票账实体 == null)
                return;
            o_Customer 票账客户单位 = null;
            // The customer is looked up only for a positive ID, and the name stays empty
            // otherwise.
            if (票账实体.顾客ID > 0)
                票账客户单位 = biz_Customer.Query_oByID(票账实体.顾客ID.ToString());

            DataSet ds = new db_Zhang_Out_Order().QueryMingXi(票账ID.ToString());
            // With no detail table, the panel is hidden so it cannot keep showing another order's
            // details.
            if (ds == null || ds.Tables.Count < 1)
            {
                this._FrmD_浮窗显示票账信息.Visible = false;
                return;
            }
            o_票账信息 显示信息 = new o_票账信息();
            显示信息._票账类型 = enum_浮窗显示票账类型.出库订单;
            显示信息._票ID = 票账实体.订单票ID.ToString();
            显示信息._票号 = 票账实体.票号;
            显示信息._日期 = 票账实体.录入日期.ToString("yyyy-MM-dd");
            if (票账客户单位 != null)
                显示信息._客户或供应商 = 票账客户单位.顾客名称;
            else
                显示信息._客户或供应商 = "";
            显示信息._采购员或业务员 = 票账实体.经办人;
            显示信息._备注信息 = 票账实体.备注;
            显示信息._交货日期 = 票账实体.交货日期.ToString("yyyy-MM-dd");
            显示信息._仓库信息 = "";
            显示信息._单据号 = 票账实体.单据号;
            显示信息._合计品种 = 票账实体.品种数.ToString();
            // Compute with an empty filter sums every detail row; for example, amounts 12.5 and
            // 7.25 give "19.75" after "0.00" formatting.
            显示信息._合计金额 = DataType.decimal_from_obj(ds.Tables[0].Compute("sum(金额)", "")).ToString("0.00");
            显示信息._合计数量 = DataType.decimal_from_obj(ds.Tables[0].Compute("sum(数量)", "")).ToString("0.00");
            显示信息._账明细数据 = ds.Tables[0];

            // The panel is made visible before its content is filled in.
            if (!this._FrmD_浮窗显示票账信息.Visible)
            {
                this._FrmD_浮窗显示票账信息.Visible = true;
            }
            this._FrmD_浮窗显示票账信息.Show_票账信息(显示信息);
        }
        #endregion 订单浮动窗口
    }
}
