/*
 * Drives a purchase-planning screen: the query button validates the two day counts and fills
 * dgv_Main, then the price buttons fill each row's unit price, supplier and total from a price
 * DataSet, and refresh the summary line. Picking a row in dgv_Main loads that product's history
 * into dgv_单品历史采购, and double-clicking a history row copies its price and supplier back. Any edit
 * to price or quantity recalculates that row's total.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using RightManage;
using DevComponents.DotNetBar;
using Common;


namespace Stock
{
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        /// <summary>
        /// 显示说明
        /// </summary>
        /// <param name="isShow"></param>
        private void show_说明(bool isShow)
        {
            // Hides every result control inside panel_Main when the explanation is shown, and
            // shows them again when it is hidden.
            foreach (System.Windows.Forms.Control o in panel_Main.Controls)
                o.Visible = !isShow;

            this.panel_说明.Visible = isShow;

            // The condition panel and all its children stay visible in both modes, so the user can
            // always re-run a query.
            foreach (System.Windows.Forms.Control o in panel_条件.Controls)
                o.Visible = true;
            this.panel_条件.Visible = true;
        }

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectGoodsType frm = new Common.FrmD_SelectGoodsType();
            frm._CheckBoxes = false;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txt_商品分类.Text = frm._GoodsTypeName;
                // The chosen category object is kept in _oGoodsType; the text box only shows its
                // name.
                _oGoodsType = frm._oGoodsType;
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            int datei;
            DateTime dt_最早日期, sj2, sj;
            datei = this.txt_够卖多少天.Text.ToInt();
            // For example, 30 days to sell with 45 sellable days is rejected and focus moves to
            // the sellable-days box.
            if (datei < this.txt_可销天数.Text.ToInt())
            {
                MessageBox.Show("够卖天数不能小于可销天数！");
                this.txt_可销天数.Focus();
                return;
            }
            // The confirmation only appears once a previous result exists, because that result
            // will be replaced.
            if (this.dgv_Main.RowCount > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("本次运算将覆盖上次运算的结果，是否继续？", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    return;
            }
            dt_最早日期 = new Parameters.db_Piao_Out().Select_最早销售日期();
            sj2 = DateTime.Now;
            sj = sj2.AddDays(-datei);
            // With datei = 30 the window starts 30 days before now; an earliest sale later than
            // that start means the history is too short, but the query still runs after the
            // warning.
            if (dt_最早日期 > sj)
                MessageBox.Show("销售记录不足" + datei + "天，计算结果仅供参考。");
            this.Refresh_Dgv_Main(datei);
            this.show_说明(false);
            this.btn_生成采购订单.Visible = true;
        }

        private void btn_最近价格_Click(object sender, EventArgs e)
        {
            DataSet ds_UP;
            if (System.Windows.Forms.MessageBox.Show("本次运算将覆盖上次运算的结果，是否继续？", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                return;
            // Recent purchase prices for the logged-in site feed the same bulk fill that the
            // lowest-price button uses.
            ds_UP = new Parameters.db_NowLib().GetTop进价BygSiteCode(3650, Login.oT_Base_Site.s_编码);
            set_All价格(ds_UP, "单品最近价格");
            return;
        }

        private void btn_最低价格_Click(object sender, EventArgs e)
        {
            DataSet ds;
            string si_BeginDate, si_EndDate;
            if (System.Windows.Forms.MessageBox.Show("本次运算将覆盖上次运算的结果，是否继续？", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                return;
            // Both dates use the yyyyMMdd text form, running from the picker date to today.
            si_BeginDate = this.dtp_日期.Value.ToString("yyyyMMdd");
            si_EndDate = DateTime.Now.ToString("yyyyMMdd");
            ds = new Parameters.db_NowLib().GetMinPriceProcess(si_BeginDate, si_EndDate, Login.oT_Base_Site.s_编码);
            set_All价格(ds, "单品库最低价格");
        }

        /// <summary>
        /// 设置所有的价格
        /// </summary>
        /// <param name="ds_商品进价"></param>
        /// <param name="Type_价格"></param>
        private void set_All价格(DataSet ds_商品进价, string Type_价格)
        {
            int i = 0; string s_商品ID; decimal de_进价_含税; string s_供应商编码; bool b; decimal de_采购数量;
            // When there is no price data, the summary is still refreshed before the message, so
            // it matches the grid.
            if (ds_商品进价 == null)
            {
                this.refresh_合计();
                MessageBox.Show("没有进价数据，无法自动添加进价。");
                return;
            }
            for (i = 0; i < this.dgv_Main.RowCount; i++)
            {
                s_商品ID = this.dgv_Main.Rows[i].Cells["i_商品ID"].Value.ToString();
                de_进价_含税 = 0;
                s_供应商编码 = "";
                b = get_拟采购进价和供应商(ds_商品进价, s_商品ID, Type_价格, ref de_进价_含税, ref s_供应商编码);
                // Rows with no price match keep their existing price, total and supplier.
                if (!b) continue;
                de_采购数量 = this.dgv_Main.Rows[i].Cells["fl_采购数量"].Value.ToDecimal();
                this.dgv_Main.Rows[i].Cells["fl_采购单价"].Value = de_进价_含税;
                // Total is quantity times price, for example 40 × 2.5 = 100.
                this.dgv_Main.Rows[i].Cells["fl_采购总价"].Value = de_采购数量 * de_进价_含税;
                this.dgv_Main.Rows[i].Cells["s_供应商编码"].Value = s_供应商编码;
            }
            this.refresh_合计();
        }

        private void refresh_合计()
        {
            // The summary sums four grid columns; the selected count is appended below.
            this.txt_合计.Text = string.Format("商品{0}种 销售数量{1:0.00} 库存数量{2:0.00} 采购数量{3:0.00} 采购总价{4:0.00}",
                this.dgv_Main.RowCount,
                this.dgv_Main.列合计("fl_销售数量", ""),
                this.dgv_Main.列合计("fl_库存数量", ""),
                this.dgv_Main.列合计("fl_采购数量", ""),
                this.dgv_Main.列合计("fl_采购总价", ""));

            int i = 0;
            foreach (DataGridViewRow o in this.dgv_Main.Rows)
            {
                // Only rows whose i_选中 value reads as 1 count as selected.
                if (Convert.ToString(o.Cells["i_选中"].Value).ToInt() != 1) continue;
                i++;
            }
            this.txt_合计.Text = this.txt_合计.Text + " 已选" + i;
        }

        private void btn_修改单价_Click(object sender, EventArgs e)
        {
            this.Modif_当前行单价();
        }

        private void dgv_单品历史采购_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Modif_当前行单价();
        }

        private void Modif_当前行单价()
        {
            decimal de_入货时单价, de_采购数量;
            // Each guard stops without changing anything, so a click with no history row or no
            // main row does nothing.
            if (this.dgv_单品历史采购.CurrentRow == null) return;
            if (this.dgv_单品历史采购.CurrentRow.Cells["s_单据编号"].Value == null) return;
            de_入货时单价 = this.dgv_单品历史采购.CurrentRow.Cells["de_入货时单价"].Value.ToString().ToDecimal();
            if (this.dgv_Main.CurrentRow == null) return;
            de_采购数量 = this.dgv_Main.CurrentRow.Cells["fl_采购数量"].Value.ToString().ToDecimal();

            this.dgv_Main.CurrentRow.Cells["fl_采购单价"].Value = de_入货时单价;
            this.dgv_Main.CurrentRow.Cells["fl_采购总价"].Value = de_入货时单价 * de_采购数量;
            // The supplier code comes from the history row's 相关单位编码 cell.
            this.dgv_Main.CurrentRow.Cells["s_供应商编码"].Value = this.dgv_单品历史采购.CurrentRow.Cells["s_相关单位编码"].Value;
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            int datei, day;

            if (this.dgv_Main.CurrentRow == null) return;
            if (this.dgv_Main.CurrentRow.Cells["i_商品ID"].Value == null) return;
            // Although named day, this holds the product ID; IDs below 1 skip the history refresh.
            day = this.dgv_Main.CurrentRow.Cells["i_商品ID"].Value.ToString().ToInt();
            if (day < 1) return;
            datei = this.txt_采购记录天数.Text.ToInt();
            this.refresh_单品历史价(day, datei);
        }

        private void txt_采购记录天数_TextChanged(object sender, EventArgs e)
        {
            // Reuses the selection handler to reload the history with the new day count; that
            // handler ignores its arguments.
            this.dgv_Main_SelectionChanged(null, null);
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal de_采购单价, de_采购数量;
            // Edits in any other column leave the total as it is.
            if (this.dgv_Main.Columns[e.ColumnIndex].Name != "fl_采购单价" && this.dgv_Main.Columns[e.ColumnIndex].Name != "fl_采购数量")
                return;
            de_采购单价 = this.dgv_Main.Rows[e.RowIndex].Cells["fl_采购单价"].Value.ToDecimal();
            de_采购数量 = this.dgv_Main.Rows[e.RowIndex].Cells["fl_采购数量"].Value.ToDecimal();

            // Keeps fl_采购总价 equal to price × quantity after a manual edit, then refreshes the
            // summary to match.
            this.dgv_Main.Rows[e.RowIndex].Cells["fl_采购总价"].Value = de_采购单价 * de_采购数量;
            refresh_合计();
        }


    }
}
