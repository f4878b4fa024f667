/*
 * Works out the summary figures for one stock-count batch and sets the form's display to match
 * that batch's state. ShowPiContent builds the lb_批信息 header from the current batch in
 * _oPanDianPi. It takes its totals from GetDetailSumByPi and then from either GetDifferentAmount
 * or GetDifferentSum. SetBtnsEnable switches the action buttons, the print buttons and the
 * highlighted step border according to 盘点进度. The header picks its amount calculation from
 * btn_录入复盘数.Enabled, so SetBtnsEnable should run before ShowPiContent whenever the progress
 * changes. Quoted text values in the concatenated filter strings go through SqlText.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Frame;
using Parameters;
using System.Data;
using DataQuery;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        #region 获取总差异额
        /// <summary>
        /// 获取总差异额
        /// </summary>
        private decimal GetDifferentAmount()
        {
            // Money value of the batch's count differences: each detail's 差异数量 times the 进价 of its
            // matching stock row. For example, differences of -2 at 15 and 1 at 8 give -30 + 8 =
            // -22.
            decimal dAmount = 0;//差异额
            os_PanDianDetail osPanDianDetail = (os_PanDianDetail)new db_PanDianDetail().查询某批次的盘点信息(o_PanDianPi.Attribute.sID + "='" + SqlText(_oPanDianPi.盘点批ID) + "'");
            if (osPanDianDetail == null) { return 0; }
            if (osPanDianDetail.objs == null) { return 0; }
            if (osPanDianDetail.objs.Length <= 0) { return 0; }
            foreach (o_PanDianDetail detail in osPanDianDetail.objs)//得到该批盘点量与库存量不相符的数据列
            {
                // The detail's own batch supplies the warehouse ID needed to find the stock row.
                // If that batch is not found, a message is shown and the amount summed so far is
                // returned, so the remaining details are not counted.
                o_PanDianPi oPi = biz_PanDianPi.Query_oByID(detail.盘点批ID.ToString());
                if (oPi == null)
                {
                    MessageBox.Show(detail.批号 + "查询库存序号得到对象为NULL", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return dAmount;
                }
                // The stock row must match on all three keys at once: batch number as stock
                // sequence, warehouse and goods.
                string sWhere = o_NowLib.Attribute.iStockSeq + "='" + SqlText(detail.批号) + "' AND " + o_NowLib.Attribute.sLibID + "='" + SqlText(oPi.仓库ID) + "' AND " + o_NowLib.Attribute.sGoodsID + "='" + SqlText(detail.商品ID) + "'";
                os_NowLib os = (os_NowLib)new db_NowLib().查询库存信息(sWhere);
                if (os == null) { continue; }//排除从库存中取出，盘点后重新入库的货
                if (os.objs == null) { continue; }
                if (os.objs.Length <= 0) { continue; }
                // When several stock rows match, only the first row's 进价 is used.
                dAmount += detail.差异数量 * os.objs[0].进价;
            }
            return dAmount;
        }

        #endregion

        #region  获取总差异额
        /// <summary>
        /// 得到本批次的盘点差异-表格
        /// </summary>
        /// <returns></returns>
        private decimal GetDifferentSum()
        {
            // Plain quantity total that adds each detail's 差异数量 with no price applied. A missing
            // or empty result gives 0.
            decimal dSum = 0;//所有盘部件
            os_PanDianDetail os = (os_PanDianDetail)new db_PanDianDetail().查询某批次的盘点信息(o_PanDianPi.Attribute.sID + "='" + SqlText(_oPanDianPi.盘点批ID) + "'");
            if (os == null) { return 0; }
            if (os.objs == null) { return 0; }
            if (os.objs.Length <= 0) { return 0; }
            foreach (o_PanDianDetail oPanDianDetail in os.objs)
            {
                dSum += oPanDianDetail.差异数量;
            }
            return dSum;
        }
        #endregion

        /// <summary>
        /// 将值转为SQL字符串字面量内容（单引号加倍）
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string, so null yields an empty literal.
            // Doubling quotes keeps a value such as a'b inside its literal as a''b.
            return Convert.ToString(value).Replace("'", "''");
        }


        #region 
        /// <summary>
        /// 缩略图按下时调用该方法显示在缩略图中
        /// </summary>
        /// <returns>true:显示在缩率图中，false:显示在主窗体中</returns>
        public new bool ThumbnailCallback()
        {
            // Returning false keeps the form in the main window. Because `new` hides the base
            // member, only calls made through this form's type reach this version.
            return false;
        }
        #endregion


        #region 根据传入的盘点批次及仓库，得到总盘点量（实物量，重量，数量等）
        /// <summary>
        /// 根据传入的盘点批次及仓库，得到总盘点量（实物量，重量，数量等）
        /// </summary>
        /// <param name="sPanDianID">盘点批次ID</param>
        /// <param name="sLibID">仓库ID</param>
        /// <returns></returns>
        private decimal GetSumByLib(string sPanDianID, string sLibID)
        {
            decimal dSum = 0;
            // Filters on the batch ID, and also on the warehouse only when sLibID is not blank
            // after trimming. sLibID must not be null, since Trim is called on it. The loop sums
            // 库存数量, not the counted quantity.
            os_PanDianDetail os = (os_PanDianDetail)new db_PanDianDetail().查询某批次的盘点信息(o_PanDianPi.Attribute.sPanDianID + "='" + SqlText(sPanDianID) + "'" + (sLibID.Trim() == "" ? "" : "AND " + o_PanDianPi.Attribute.sLibID + " ='" + SqlText(sLibID) + "'"));
            if (os == null) { return 0; }
            if (os.objs == null) { return 0; }
            foreach (o_PanDianDetail oPanDianDetail in os.objs)
            {
                dSum += oPanDianDetail.库存数量;
            }
            return dSum;
        }

        #endregion

        #region 得到某批次的盘点数总量
        /// <summary>
        /// 得到某批次的盘点数总量
        /// </summary>
        /// <param name="oPanDianPi">盘点批次</param>
        /// <returns></returns>
        private decimal GetDetailSumByPi(o_PanDianPi oPanDianPi)
        {
            decimal dSum = 0;
            // The batch ID goes into this filter unquoted, so it is compared as a number.
            DataSet ds = (DataSet)new db_PanDianDetail().查询盘点明细(o_PanDianPi.Attribute.iID + "=" + oPanDianPi.盘点批ID);
            if (ds == null) { return 0; }
            if (ds.Tables[0] == null) { return 0; }
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each row's input count is converted through its string form; for example, rows
                // of 3 and 4.5 sum to 7.5.
                dSum += Convert.ToDecimal(row[o_PanDianDetail.Attribute.dInputCount].ToString());
            }
            return dSum;
        }
        #endregion


        #region 显示当前批次的相关信息
        /// <summary>
        /// 显示当前批次的相关信息
        /// </summary>
        private void ShowPiContent()
        {
            #region 显示批编号
            // The header is rebuilt on every call: this first assignment replaces any earlier
            // text, and all later steps append to it.
            lb_批信息.Text = ("库存盘点单[" + _oPanDianPi.批名称 + "]");
            #endregion


            #region 显示盘点日期
            lb_批信息.Text += ("[" + _oPanDianPi.开始时间.ToString("yyyy-MM-dd") + "]");
            #endregion

            #region 显示当前输入总量
            // The label text for the bill quantity comes from GetElementName. The format
            // "####0.##" prints at most two decimals and no group separator, so 1234.5 shows as
            // "1234.5" and 7 as "7".
            lb_批信息.Text += ("[" + UcDataGridView.GetElementName(o_PanDianPi.Attribute.dAllBillQuantity, this) + ":" + _oPanDianPi.dAllBillQuantity.ToString("####0.##") + "]");
            #endregion
            #region 显示当前盘点数总量
            decimal dSum = GetDetailSumByPi(_oPanDianPi);
            // This bracket is left open on purpose; the 复盘数 part below is appended inside it and
            // closes it.
            lb_批信息.Text += ("[盘点数:" + dSum.ToString("####0.##"));
            #endregion

            #region 当前批次盘点差异总量
            // The value shown is the counted total minus the bill quantity; for example, 98
            // counted against 100 shows -2.
            lb_批信息.Text += ("复盘数:" + (dSum - _oPanDianPi.dAllBillQuantity).ToString("####0.##")) + "]";
            #endregion


            #region 当前盘点差异金额
            // The branch depends on button state, and SetBtnsEnable enables this button only when
            // 盘点进度 is 2. In every other case the bracket labelled 金额 shows GetDifferentSum's
            // quantity total rather than money.
            if (btn_录入复盘数.Enabled == true)//报价盘点表时计算
            {
                lb_批信息.Text += ("[金额:" + GetDifferentAmount().ToString("####0.##") + "]");
            }
            else//复盘时计算
            {
                lb_批信息.Text += ("[金额:" + GetDifferentSum().ToString("####0.##") + "]");
            }

            #endregion
            #region 显示当前编辑状态
            string strState = "";
            // A progress value that matches none of these constants leaves strState empty, which
            // shows as "[]".
            switch (_oPanDianPi.盘点进度)
            {
                case o_PanDianPi.CONST_iState未盘: strState = "未盘"; break;
                case o_PanDianPi.CONST_i已盘: strState = "已盘"; break;
                case o_PanDianPi.CONST_i已报价: strState = "已报价"; break;
                case o_PanDianPi.CONST_i审核: strState = "审核"; break;
                case o_PanDianPi.CONST_i整理完毕: strState = "整理完毕"; break;
            }
            lb_批信息.Text += ("[" + strState + "]");


            #endregion
        }
        #endregion
        #region 根据条件显示相关button是否可用
        /// <summary>
        /// 根据条件显示相关button是否可用
        /// </summary>
        private void SetBtnsEnable()
        {
            // Each case enables the actions for one stage and gives only its matching border label
            // a width of 1, marking the current step. A value outside 1–4 leaves all buttons and
            // borders as they were.
            switch (_oPanDianPi.盘点进度)
            {
                case 1:
                    btn_录入盘点数.Enabled = true;
                    btn_录入复盘数.Enabled = false;
                    btn_修正库存.Enabled = false;
                    btn_保存盘点表.Enabled = false;
                    chk_显示无差异行.Visible = false;
                    chk_显示无差异行.Enabled = false;
                    lb_边框1.BackgroundStyle.BorderWidth = 1;
                    lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                    // The two print buttons are hidden only in stage 1.
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = false;
                    break;
                case 2:
                    btn_录入盘点数.Enabled = false;
                    btn_录入复盘数.Enabled = true;
                    btn_修正库存.Enabled = false;
                    btn_保存盘点表.Enabled = true;
                    chk_显示无差异行.Visible = false;
                    chk_显示无差异行.Enabled = false;
                    lb_边框2.BackgroundStyle.BorderWidth = 1;
                    lb_边框1.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    break;
                case 3:
                    btn_录入盘点数.Enabled = true;
                    btn_录入复盘数.Enabled = false;
                    btn_修正库存.Enabled = true;
                    btn_保存盘点表.Enabled = true;
                    chk_显示无差异行.Visible = false;
                    chk_显示无差异行.Enabled = false;
                    lb_边框3.BackgroundStyle.BorderWidth = 1;
                    lb_边框2.BackgroundStyle.BorderWidth = lb_边框1.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    break;
                case 4:
                    btn_录入盘点数.Enabled = false;
                    btn_录入复盘数.Enabled = false;
                    btn_修正库存.Enabled = false;
                    btn_保存盘点表.Enabled = false;
                    chk_显示无差异行.Visible = true;
                    chk_显示无差异行.Enabled = true;
                    lb_边框4.BackgroundStyle.BorderWidth = 1;
                    lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框1.BackgroundStyle.BorderWidth = 0;
                    btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    break;
            }
            // This line runs for every progress value, so the grid and the total controls are
            // always visible after this call.
            btn_工具.Visible = lb_合计.Visible = txt_合计.Visible = dgv_Main.Visible = true;
            // Refresh redraws the border labels so the changed widths show at once.
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }
        #endregion

    }
}
