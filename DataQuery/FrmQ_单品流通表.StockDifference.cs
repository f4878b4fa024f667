/*
 * Scans the single-item stock table row by row and compares each product's stored quantity and
 * amount, plus its serial-number count where serial numbers are enabled, against tallied figures
 * from Common.CheckData. Products that do not match are collected in _dt_单品库存差异, which is bound to
 * dgv_库存差异. The scan runs on the UI thread, and the text of btn_控制进度条 acts as its state: 开始, 暂停,
 * 继续, then 检查 when it is done. Pausing works because Application.DoEvents inside the loop lets the
 * pause click run and clear _bl_执行. Selecting a row in the difference grid loads that product and
 * re-runs btn_查询.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Frame.MyControls;
using Common;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RightManage;

namespace DataQuery
{
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        /// <summary>
        /// Must run before Check_库存与统计库存: it loads _dt_单品库存, sizes the progress bar to its row
        /// count and rebinds a new, empty difference table, so results from an earlier run are
        /// dropped.
        /// </summary>
        void Star_搜素异常库存()
        {
            if (this.txt_商品ID.Text.Trim() != "")
            {
                // A positive ID is later used as the product ID at which the scan begins.
                if (Convert.ToInt32(this.txt_商品ID.Text.Trim()) <= 0)
                {
                    DataQuery.Show.msg("商品ID 参数异常");
                    return;
                }
            }

            // The box stays disabled from here on, so the start ID cannot change partway through a
            // scan.
            this.txt_商品ID.Enabled = false;

            _dt_单品库存 = Get_单品库存();

            if (_dt_单品库存 == null)
                return;

            pl_库存不平.Visible = true;

            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = _dt_单品库存.Rows.Count;
            this.progressBar.Step = 1;

            #region//创建数据

            _dt_单品库存差异 = new System.Data.DataTable();
            _dt_单品库存差异.Columns.Add("GCT_Storage_ID");
            _dt_单品库存差异.Columns.Add("GCT_Storage_GoodsID");
            _dt_单品库存差异.Columns.Add("GCT_Storage_GoodsCode");
            _dt_单品库存差异.Columns.Add("GCT_Storage_GoodsName");
            _dt_单品库存差异.Columns.Add("GCT_Storage_Standard");
            _dt_单品库存差异.Columns.Add("GCT_Storage_Quantity", typeof(decimal));
            _dt_单品库存差异.Columns.Add("GCT_Storage_SumQuantity", typeof(decimal));
            _dt_单品库存差异.Columns.Add("GCT_Storage_Total", typeof(decimal));
            _dt_单品库存差异.Columns.Add("GCT_Storage_SumTotal", typeof(decimal));
            _dt_单品库存差异.Columns.Add("GCT_Storage_SumSerialNumberQuantity", typeof(decimal));
            // Holds the mismatch text built by Add_库存有差异.
            _dt_单品库存差异.Columns.Add("qtyD");

            #endregion

            dgv_库存差异.DataSource = _dt_单品库存差异;

        }
        /// <summary>
        /// Resumes from _当前数组下标, so calling it again after a pause carries on where the scan
        /// stopped rather than starting over.
        /// </summary>
        void Check_库存与统计库存()
        {
            decimal deci_统计数量;
            decimal deci_统计金额;
            decimal deci_序列号数量;
            int int_循环;
            bool bl_条码异常;
            bool bl_库存异常;
            int int_产品条数;
            o_Goods oGoods;

            // Zero means no start ID was given, so rows are not skipped.
            int_产品条数 = this.txt_商品ID.Text.Trim() == "" ? 0 : Convert.ToInt32(this.txt_商品ID.Text.Trim());
            deci_统计数量 = 0;
            deci_统计金额 = 0;
            deci_序列号数量 = 0;

            if (_dt_单品库存 == null)
                return;

            for (int_循环 = _当前数组下标; int_循环 < _dt_单品库存.Rows.Count; int_循环++)
            {
                // Lets queued clicks run inside this loop, including the pause click that clears
                // _bl_执行.
                Application.DoEvents();

                if (!_bl_执行)
                    break;

                // Skipping by start ID only happens while the stored index is below 1. Once a row
                // at index 1 or later has been checked, this filter turns off.
                if (int_产品条数 > 0 && _当前数组下标 < 1)
                {
                    if (Convert.ToInt32(_dt_单品库存.Rows[int_循环]["GCT_Storage_GoodsID"]) < int_产品条数)
                        continue;

                    this.progressBar.Value = int_循环;
                }

                this.lb_检索位置.Text = "商品：" + _dt_单品库存.Rows[int_循环]["GCT_Storage_GoodsID"].ToString();

                bl_条码异常 = false;
                bl_库存异常 = false;

                // Serial-number checking depends on the product record, so each row costs one
                // product lookup.
                oGoods = biz_Goods.Query_oByID(_dt_单品库存.Rows[int_循环]["GCT_Storage_GoodsID"].ToString());

                if (oGoods.启用序列号 == 1)
                {
                    if (!Common.CheckData.Check_商品序列号数(
                        _dt_单品库存.Rows[int_循环]["GCT_Storage_GoodsID"].ToString(),
                        Convert.ToDecimal(_dt_单品库存.Rows[int_循环]["GCT_Storage_Quantity"]),
                        ref deci_序列号数量))
                    {
                        bl_条码异常 = true;
                    }
                }

                if (!Common.CheckData.Check_库存与统计库存(_dt_单品库存.Rows[int_循环]["GCT_Storage_GoodsID"].ToString(),
                    Convert.ToDecimal(_dt_单品库存.Rows[int_循环]["GCT_Storage_Quantity"]),
                    Convert.ToDecimal(_dt_单品库存.Rows[int_循环]["GCT_Storage_Total"]), ref deci_统计数量, ref deci_统计金额))
                {
                    bl_库存异常 = true;
                }

                if (bl_条码异常 || bl_库存异常)
                    Add_库存有差异(int_循环, deci_统计数量, deci_统计金额, deci_序列号数量, oGoods.启用序列号);

                // The value is the number of rows done. For 10 rows, finishing index 9 sets it to
                // 10, which equals Maximum and marks the scan complete.
                this.progressBar.Value = int_循环 + 1;

                _当前数组下标 = int_循环;
            }

            // A paused scan leaves the bar short of Maximum, so the button keeps its 继续 state.
            if (this.progressBar.Value != this.progressBar.Maximum)
                return;

            this.btn_控制进度条.Text = "检查";
            this.chk_查询异常库存.Enabled = true;

        }
        /// <summary>
        /// i indexes _dt_单品库存. The figures are the tallies returned by reference from the CheckData
        /// calls.
        /// </summary>
        void Add_库存有差异(int i, decimal deci_统计数量, decimal deci_统计金额, decimal deci_序列号数量, int is_启用序列号)
        {

            string str_异常信息;
            System.Data.DataRow dr;

            str_异常信息 = "";

            dr = _dt_单品库存差异.NewRow();

            dr["GCT_Storage_ID"] = _dt_单品库存.Rows[i]["GCT_Storage_ID"];
            dr["GCT_Storage_GoodsID"] = _dt_单品库存.Rows[i]["GCT_Storage_GoodsID"];
            dr["GCT_Storage_GoodsCode"] = _dt_单品库存.Rows[i]["GCT_Storage_GoodsCode"];
            dr["GCT_Storage_Standard"] = _dt_单品库存.Rows[i]["GCT_Storage_Standard"];
            dr["GCT_Storage_GoodsName"] = _dt_单品库存.Rows[i]["GCT_Storage_GoodsName"];

            dr["GCT_Storage_Quantity"] = _dt_单品库存.Rows[i]["GCT_Storage_Quantity"];

            dr["GCT_Storage_SumQuantity"] = deci_统计数量;

            dr["GCT_Storage_Total"] = _dt_单品库存.Rows[i]["GCT_Storage_Total"];

            dr["GCT_Storage_SumTotal"] = deci_统计金额;

            dr["GCT_Storage_SumSerialNumberQuantity"] = deci_序列号数量;

            // For example, a stored quantity of 5 with a tally of 4 adds the quantity message. A
            // matching amount adds nothing more.
            if (Convert.ToDecimal(dr["GCT_Storage_Quantity"]) != deci_统计数量)
                str_异常信息 += "库存数量不等于统计数量；";

            // Serial counts are compared only for products with serial numbers enabled, because
            // the count is otherwise not meaningful.
            if (is_启用序列号 == 1)
            {
                if (Convert.ToDecimal(dr["GCT_Storage_Quantity"]) != deci_序列号数量)
                {
                    str_异常信息 += "统计条码数量异常";

                }
            }

            if (Convert.ToDecimal(dr["GCT_Storage_Total"]) != deci_统计金额)
                str_异常信息 += "库存金额不等于统计金额；";

            dr["qtyD"] = str_异常信息;

            _dt_单品库存差异.Rows.Add(dr);

        }

        /// <summary>
        /// Acts as a small state machine keyed on the button text, so changing those captions also
        /// changes the control flow.
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            if (this.btn_控制进度条.Text == "开始")
            {
                Star_搜素异常库存();

                // An empty stock table gives Maximum 0 and Value 0, so no scan is started.
                if (this.progressBar.Value == this.progressBar.Maximum)
                    return;

                _bl_执行 = true;
                this.chk_查询异常库存.Enabled = false;
                this.btn_控制进度条.Text = "暂停";
                Check_库存与统计库存();

            }
            else if (this.btn_控制进度条.Text == "暂停")
            {
                // The running scan is still on the call stack below this handler and stops at its
                // next loop check.
                _bl_执行 = false;
                this.chk_查询异常库存.Enabled = true;
                this.btn_控制进度条.Text = "继续";

            }
            else if (this.btn_控制进度条.Text == "继续")
            {
                _bl_执行 = true;
                this.btn_控制进度条.Text = "暂停";
                this.chk_查询异常库存.Enabled = false;
                // Starts again from the stored index.
                Check_库存与统计库存();

            }
            else if (this.btn_控制进度条.Text == "检查")
            {
                DataQuery.Show.msg("btn_控制进度条.Text 参数异常");
            }
        }
        private void dgv_库存差异_SelectionChanged(object sender, EventArgs e)
        {
            int int_商品ID;

            if(this.dgv_库存差异.CurrentRow == null)
            {
                return;
            }

            // An unparsable or empty cell leaves the ID at 0.
            int.TryParse(Convert.ToString(this.dgv_库存差异.CurrentRow.Cells["GCT_Storage_GoodsID"].Value), out int_商品ID);

            _oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());

            if (_oGoods != null)
            {
                this.txt_商品.Text = _oGoods.品名;

                this.txt_单位.Text = _oGoods.单位;
                this.txt_副单位.Text = _oGoods.副单位;
                this.txt_规格.Text = _oGoods.规格;
                this.txt_品牌.Text = _oGoods.品牌;
                this.txt_条码.Text = _oGoods.条码;

                this.chk_批号.Checked = false;
            }

            // Refreshes the query for the product just selected.
            this.btn_查询.PerformClick();

        }
        private void txt_商品ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the ID box acts the same as clicking the control button in its
                // current state.
                this.btn_控制进度条.PerformClick();
            }
        }
        private void chk_查询异常库存_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_查询异常库存.Checked)
            {
                // The progress controls can only be used while the abnormal-stock mode is checked.
                this.pl_库存不平.Visible = true;
                this.pl_进度条.Enabled = true;
                return;
            }

            this.pl_库存不平.Visible = false;

            this.pl_进度条.Enabled = false;
        }
        private void dgv_单品库存变化_Sorted(object sender, EventArgs e)
        {
            // Runs refresh_dgv库存数量 again after each sort of dgv_单品库存变化.
            refresh_dgv库存数量();
        }
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the warehouse re-runs the current query.
            this.btn_查询.PerformClick();
        }

    }
}
