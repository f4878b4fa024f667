/*
 * Computes running balances of quantity, purchase cost and sale value for each row of _dt_临时数据.
 * Opening balances for each goods code come from a history query built from the begin date and the
 * optional category and goods filters. Balances carry from row to row while consecutive rows share
 * the same 编号, and reset when the code changes. Progress is reported through backWork_计算结余数据 as
 * each row finishes. Also holds the form's Dispose override.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using DevComponents.DotNetBar.Controls;
using Finance;

namespace DataQuery
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        /// <summary>
        /// When Is_计算全部行 is false, the loop returns once i reaches 51, so only rows 0 to 50 get
        /// balances.
        /// </summary>
        private void do_计算结余数据(bool Is_计算全部行)
        {
            #region 定义变量
            string tsql;
            string tstr_上一编号;               //上一行的商品编号
            decimal tdec_结余数量;              //记录累计数量
            decimal tdec_结余售价;              //记录累计售价
            decimal tdec_结余进价;              //记录累计进价
            DataTable tdt_temp;
            string tgoodsCode;
            DataView tdv;
            decimal tdec_增加数量;
            decimal tdec_减少数量;
            decimal tdec_增加进价;
            decimal tdec_减少进价;
            decimal tdec_增加售价;
            decimal tdec_减少售价;
            #endregion

            // Cleared first so that an early return leaves no history data from an earlier run.
            _dsGoods_历史进销数据统计 = null;
            //判断当前有无编号
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            // Reset so that a goods filter applies only in goods-statistics mode with a selected
            // row.
            _oGoods = null;
            //当没有编号选中时，将会显示所有商品的数据
            if (rb_商品统计.Checked && dgv_商品列表.CurrentRow != null)
            {
                //商品编号
                _oGoods = Parameters.biz_Goods.Query_oByID(dgv_商品列表.CurrentRow.Cells["商品编号"].Value.ToString());
            }

            #region 取历史进销数据

            tsql = "历史进销数据查询 '" + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "'";
            if (_oGoodsType != null)
            {
                // Single quotes are doubled so the category code stays inside its string literal.
                tsql = tsql + " and 商品类别 = '" + _oGoodsType.分类编号.Replace("'", "''") + "'";
            }
            if (_oGoods != null)
            {
                tsql = tsql + " and 商品编号 = " + _oGoods.商品ID.ToString();
            }
            _dsGoods_历史进销数据统计 = new Parameters.db_Goods().i_InfoTable(tsql);
            #endregion

            // Columns are added only once, so repeated runs reuse the existing ones.
            if (!_dt_临时数据.Columns.Contains("结余数量"))
            {
                _dt_临时数据.Columns.Add("结余数量");
            }
            if (!_dt_临时数据.Columns.Contains("结余售价"))
            {
                _dt_临时数据.Columns.Add("结余售价");
            }
            _dtStart_开始循环 = DateTime.Now;

            // An empty previous code makes the first row with a non-empty 编号 enter the seeding
            // branch.
            tstr_上一编号 = "";
            tdec_结余数量 = 0;
            tdec_结余售价 = 0;
            tdec_结余进价 = 0;
            tdt_temp = null;

            for (int i = 0; i < _dt_临时数据.Rows.Count; i++)
            {
                //只计算前面的行
                if (!Is_计算全部行 && i > 50)
                {
                    return;
                }

                tgoodsCode = _dt_临时数据.Rows[i]["编号"].ToString();
                //换了商品，从历史记录取期初数据
                if (tstr_上一编号 != tgoodsCode)
                {
                    tstr_上一编号 = tgoodsCode;
                    tdec_结余数量 = 0;
                    tdec_结余售价 = 0;
                    tdec_结余进价 = 0;
                    if (_dsGoods_历史进销数据统计 != null)
                    {
                        tdv = new DataView(_dsGoods_历史进销数据统计.Tables[0]);
                        tdv.RowFilter = "商品编号 = " + tgoodsCode;
                        tdt_temp = tdv.ToTable();
                        if (tdt_temp.Rows.Count != 0)
                        {
                            tdec_结余数量 = Convert.ToDecimal(tdt_temp.Rows[0][1]);
                            tdec_结余售价 = Convert.ToDecimal(tdt_temp.Rows[0][2]);
                            tdec_结余进价 = Convert.ToDecimal(tdt_temp.Rows[0][3]);
                            tdv = null;
                        }
                    }
                }

                #region 计算结余数量
                tdec_增加数量 = Convert.ToDecimal(_dt_临时数据.Rows[i]["进货数量"].ToString());
                tdec_减少数量 = Convert.ToDecimal(_dt_临时数据.Rows[i]["销售数量"].ToString());
                // Example: opening 10, purchased 5, sold 3 gives 12, written as "12.00" to both
                // 结余数量 and 库存数量.
                tdec_结余数量 = tdec_结余数量 + tdec_增加数量 - tdec_减少数量;
                _dt_临时数据.Rows[i]["结余数量"] = tdec_结余数量.ToString("0.00");
                _dt_临时数据.Rows[i]["库存数量"] = tdec_结余数量.ToString("0.00");
                #endregion

                #region 计算结余进价
                // Without the cost-view permission, the cost balance is neither computed nor
                // written.
                if (_IsHave_进价利润查看权)
                {
                    tdec_增加进价 = Convert.ToDecimal(_dt_临时数据.Rows[i]["进货金额"]);
                    tdec_减少进价 = Convert.ToDecimal(_dt_临时数据.Rows[i]["销售成本"]);
                    tdec_结余进价 = tdec_结余进价 + tdec_增加进价 - tdec_减少进价;
                    _dt_临时数据.Rows[i]["结余进价"] = tdec_结余进价.ToString("0.00");
                }
                #endregion

                #region 计算结余售价
                // Sale-value balances are computed only for the 管理员 user type.
                if (Common.SysInfo.GetUserType() == "管理员")
                {
                    tdec_增加售价 = Convert.ToDecimal(_dt_临时数据.Rows[i]["进货售价"].ToString());
                    tdec_减少售价 = Convert.ToDecimal(_dt_临时数据.Rows[i]["销售金额"].ToString());
                    tdec_结余售价 = tdec_结余售价 + tdec_增加售价 - tdec_减少售价;
                    _dt_临时数据.Rows[i]["结余售价"] = tdec_结余售价.ToString("0.00");
                    _dt_临时数据.Rows[i]["库存售价"] = tdec_结余售价.ToString("0.00");
                }
                #endregion

                // The progress value is the one-based count of rows processed so far.
                backWork_计算结余数据.ReportProgress(i + 1, "正在读取第" + (i + 1).ToString() + "行数据，请等待......");
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
