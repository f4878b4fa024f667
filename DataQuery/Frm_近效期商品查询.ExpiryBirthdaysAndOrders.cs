/*
 * Fills four alert grids on the form (near-expiry stock, goods search, customer birthdays and due
 * orders) and saves the alert settings to the registry when the form closes. Each refresh method
 * builds a SQL condition string from control values and passes it to a Parameters data class. It
 * then binds the first table of the returned DataSet to a grid and writes a row-count summary, and
 * a null DataSet clears the grid. Radio-button changes, query-control events, tree selection and
 * combo changes start these refreshes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace DataQuery
{
    public partial class Frm_近效期商品查询 : Frame.FrmBaseFrame
    {
        #region Agent

        #region 近效期商品
        /// <summary>
        /// Builds an inclusive validity window, either from today forward or from the date picker's
        /// range, and lists stock in that window that still has quantity above zero.
        /// </summary>
        private void refresh_近效期_Data()
        {
            DataSet data = null;
            string _SQLstr;
            string beginTime = "";
            string endTime = "";
            if (rb_选择今天之后.Checked == true)
            {
                DateTime td = DateTime.Now;
                beginTime = td.ToString("yyyy-MM-dd");
                // Months are added first and the extra days are added to that result: with 2
                // months and 10 days the end is today plus two months, then ten more days.
                DateTime DT = DateTime.Now.AddMonths(int.Parse(int_几个月之内.Value.ToString()));
                endTime = DT.AddDays(int.Parse(int_几天之内.Value.ToString())).ToString("yyyy-MM-dd");
            }
            else
            {
                DateTime td = dtp_日期._BeginDate;
                beginTime = td.ToString("yyyy-MM-dd");
                DateTime DT = dtp_日期._EndDate;
                endTime = DT.ToString("yyyy-MM-dd");
            }


            Parameters.db_NowLib mynow = new Parameters.db_NowLib();

            // Both bounds are yyyy-MM-dd text, so the validity comparison only orders correctly if
            // the column compares in the same format.
            string[] condstr = new string[5];
            condstr[0] = "validity >= '";
            condstr[1] = beginTime;
            condstr[2] = "' and validity <= '";
            condstr[3] = endTime;
            condstr[4] = "'";

            _SQLstr = string.Concat(condstr);
            _SQLstr = _SQLstr + " and quantity > 0";
            // getWhere must return a condition that can follow "and", because its text is appended
            // with no empty check.
            _SQLstr = _SQLstr + " and " + Query_近效期商品.getWhere();
            data = mynow.GetTable(_SQLstr);
            if (data != null)
            {
                dgv_近效期商品.DataSource = data.Tables[0]; 
                txt_合计_近效期.Text = "合计" + dgv_近效期商品.Rows.Count + "条";
            }
            else
            {
                dgv_近效期商品.DataSource = null;
                txt_合计_近效期.Text = "";
            }

        }

        /// <summary>
        /// Only the group box for the chosen mode stays enabled, and the grid is refreshed at once
        /// so it matches the new mode.
        /// </summary>
        private void rb_选择今天之后_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_选择今天之后.Checked == true)
            {
                gb_选择有效期范围.Enabled = false;
                gb_选择今天之后.Enabled = true;
            }
            else
            {
                gb_选择有效期范围.Enabled = true;
                gb_选择今天之后.Enabled = false;
            }
            refresh_近效期_Data();
        }

        private void btn_shop_afterclick()
        {
            refresh_近效期_Data();
        }
        private void Query_近效期商品_MagicQuery查询事件()
        {
            refresh_近效期_Data(); 
        }
        #endregion
        #region 查询商品
        /// <summary>
        /// Returns an empty string or fragments that each begin with "and". For input "ab" it
        /// yields " and (psnsign like 'AB%' or goods_name like '%ab%')": a prefix match on the
        /// upper-cased code or a substring match on the name. Single quotes are doubled in both.
        /// </summary>
        private string GetCond()
        {
            string returnvalue = "";
            if (txt_拼音码.Text.Trim() != "")
            {
                returnvalue = returnvalue + " and (psnsign like '" + txt_拼音码.Text.Trim().ToUpper().Replace("'", "''");
                returnvalue = returnvalue + "%' or goods_name like '%" + txt_拼音码.Text.Replace("'", "''") + "%')";
            }
            // The root node (level 0) and untagged nodes add no class filter, so selecting them
            // searches all classes.
            if ((tree_Goods.SelectedNode != null) && (tree_Goods.SelectedNode.Level != 0) && (tree_Goods.SelectedNode.Tag != null))
            {
                Parameters.o_GoodsType gt = (Parameters.o_GoodsType)tree_Goods.SelectedNode.Tag;
                returnvalue = returnvalue + " AND goods_class=" + gt.分类ID + "";
            }
            return returnvalue;
        }
        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a tree node reruns the search through the button, so both paths share one
            // query.
            btn_查询.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        { 
            string _sql = GetCond();
            DataSet ds = (new Parameters.db_NowLib()).GetTable(_sql, 0);
            if ((ds == null) || (ds.Tables[0] == null))
            {
                dgv_库存预警.DataSource = null;
                txt_预警提醒_合计.Text = "合计" + dgv_库存预警.Rows.Count + "条";
                return;
            }
            dgv_库存预警.DataSource = ds.Tables[0];
            // Besides the row count, the summary shows the grid's ThirdPerson column total with
            // two decimals.
            txt_预警提醒_合计.Text = "合计" + dgv_库存预警.Rows.Count + "条，金额合计" + dgv_库存预警.GetSum("ThirdPerson", "").ToString("0.00");
        }

        #endregion
        #region 生日提醒
        private void refresh_生日提醒_Data()
        {
            #region 时间设置
            int DateIntrval;
            // Any combo text other than "一周内" gives a 30-day window.
            if (cb_邻近日期.Text == "一周内") DateIntrval = 7;
            else DateIntrval = 30;
            DateTime td = DateTime.Now;
            // Month and day become one integer. For example, a December 28 start gives 1228, and
            // seven days later gives 104 for January 4, so beginTime is larger and the wrap-around
            // branch is taken.
            int beginTime = int.Parse(td.ToString("MMdd"));
            DateTime n = DateTime.Now.AddDays(DateIntrval);
            int endTime = int.Parse(n.ToString("MMdd"));
            String _sql = "";
            if (beginTime <= endTime)
            {
                // BirthDay is yyyyMMdd, so right(BirthDay,4) yields the month and day such as
                // "0305", which the database converts to compare it with plain integers like 305.
                _sql = "SELECT * FROM v_customer WHERE right(BirthDay,4) BETWEEN " + beginTime + " and " + endTime;
            }
            else
            {
                // Here 0101 is a number in the SQL text, so the database reads it as 101. A month-day of
                // Jan 1 is still matched because the compared value is numeric.
                _sql = "SELECT * FROM v_customer WHERE right(BirthDay,4) BETWEEN " + beginTime
                        + " AND 1231 OR right(BirthDay,4) BETWEEN 0101 AND " + endTime;
            }
            #endregion
            Parameters.db_Customer mycn = new Parameters.db_Customer();
            DataSet ds = mycn.SQLExecute(_sql);
            if (ds == null)
            {
                dgv_生日提醒.DataSource = null;
                txt_生日提醒_合计.Text = "";
                return;
            }
            dgv_生日提醒.DataSource = ds.Tables[0];
            txt_生日提醒_合计.Text = "合计" + ds.Tables[0].Rows.Count.ToString() + "条";
        }
        private void cb_邻近日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_生日提醒_Data();
        }
        #endregion
        #region 订单
        /// <summary>
        /// Lists orders whose OrderTime is on or before the chosen delivery date, compared as
        /// yyyy-MM-dd text, narrowed by the query control's extra condition.
        /// </summary>
        private void Query_到期订单()
        {
            string cond;
            cond = "OrderTime <='" + dtp_交货日期.Value.ToString("yyyy-MM-dd") + "'";
            cond = cond + " and " + Query_订单.getWhere();

            DataSet ds = (new Parameters.db_Piao_In_Order()).Select_到期订单(cond);
            if ((ds == null))
            {
                dgv_订单.DataSource = null;
                txt_订单_合计.Text = "";
                return;
            }
            dgv_订单.DataSource = ds.Tables[0];
            txt_订单_合计.Text = "合计" + ds.Tables[0].Rows.Count.ToString() + "条";
        }
        private void Query_订单_MagicQuery查询事件()
        {
            Query_到期订单();
        }
        #endregion

        /// <summary>
        /// Writes the alert settings under Config/预警指标配置. Checkboxes are stored as 1 or 0, and the
        /// month count and the no-purchase day count are converted to integers.
        /// </summary>
        private void Frm_近效期商品查询_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region save
            CommonX.SaveReg("Config", "预警指标配置", "int_几个月之内", Convert.ToInt32(int_几个月之内.Text));
            CommonX.SaveReg("Config", "预警指标配置", "近效期提醒", chk_近效期提醒.Checked ? 1 : 0);
            CommonX.SaveReg("Config", "预警指标配置", "库存预警", chk_库存预警.Checked ? 1 : 0);
            CommonX.SaveReg("Config", "预警指标配置", "到期订单", chk_到期订单.Checked ? 1 : 0);
            CommonX.SaveReg("Config", "预警指标配置", "顾客生日", chk_顾客生日.Checked ? 1 : 0);
            CommonX.SaveReg("Config", "预警指标配置", "提醒顾客欠款", chk_提醒顾客欠款.Checked ? 1 : 0);
            // The debt date choice and the debt amount are stored as raw text, not numbers.
            CommonX.SaveReg("Config", "预警指标配置", "欠款预警日期", cb_欠款预警日期.Text);
            CommonX.SaveReg("Config", "预警指标配置", "欠款金额大于", txt_欠款金额大于.Text);
            CommonX.SaveReg("Config", "预警指标配置", "提醒顾客进货时间", chk_提醒顾客进货时间.Checked ? 1 : 0);
            CommonX.SaveReg("Config", "预警指标配置", "多少天内没有进货", Convert.ToInt32(txt_多少天内没有进货.Text));
            #endregion
        }
        #endregion 
    }
}
