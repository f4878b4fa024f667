/*
 * Runs a sales query form with a ticket tab and a detail tab. Load removes grid columns that the
 * industry and batch settings do not need and reads two rights. Shown then runs myInit, which
 * relies on those rights: it removes the cost and profit columns, reads the flow type and sets the
 * default dates before it refreshes both tabs. getPiaoCond and getMingXiCond each build a full
 * WHERE clause from their tab's controls, the flow type and the tab's MagicQuery. Both tabs read
 * the same _oCustomer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace DataQuery
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQ_销售查询()
        {
            this.InitializeComponent();

            // -1 matches no case in the flow-type switches, so no flow filter is added unless
            // myInit replaces this value.
            _flowType = -1;
        }

        #region FrmQ_销售查询_Load
        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            this.cb_票状态.SelectedIndex = 0;
            this.cb_票明细状态.SelectedIndex = 0;

            // Columns.Remove throws when the name is missing. The detail grid's column names end
            // in an underscore and the all-detail grid's names do not, so each grid is given its
            // own names.
            if (Function.gSys_行业 != "服装")
            {
                this.dgv_明细.Columns.Remove("颜色_");
                this.dgv_明细.Columns.Remove("尺码_");
                this.dgv_全部明细.Columns.Remove("颜色");
                this.dgv_全部明细.Columns.Remove("尺码");
            }

            if (!Function.gSys_启用批号)
            {
                this.dgv_明细.Columns.Remove("批号_");
                this.dgv_全部明细.Columns.Remove("批号");
            }

            //只有在模块权限界面中给相对的权限此表的进价栏目和利润栏才能查看
            _IsHave_进价利润查看权 = RightManage.RightCheck.IsHaveRight("销售查询", "进价利润查看权");
            // myInit and getPiaoCond read both rights. Load runs before Shown, so the rights are
            // set by the time myInit uses them.
            _ISHave_全仓库查询权 = RightManage.RightCheck.IsHaveRight("销售查询", "全仓库查询权");

            // When this warehouse box stays hidden, getPiaoCond does not read it and filters by
            // the current store instead.
            if (Function.gSys_是否多门店 && _ISHave_全仓库查询权)
            {
                cb_仓库_票.Visible = true;
                this.lb_仓库_票.Visible = true;
            }
        }
        #endregion

        #region FrmQ_销售查询_Shown
        private void FrmQ_销售查询_Shown(object sender, EventArgs e)
        {
            // The saved settings are read before myInit, and so before the first refresh fills the
            // detail grid.
            dgvToolButton_销售明细.Read_RegSetting();
            myInit();
        }
        #endregion

        #region myInit
        private void myInit()
        {
            this.cb_仓库_明细.Text = "全部";
            this.cb_仓库_票.Text = "全部";

            //没有全仓库查询权时只能查本店
            if (!_ISHave_全仓库查询权 && Function.gSys_是否多门店)
            {
                // A store id of 0 leaves the box enabled on "全部", which means no warehouse filter.
                if (Function.gSys_店Id != 0)
                {
                    this.cb_仓库_明细.Enabled = false;
                    this.cb_仓库_明细.SelectedValue = Function.gSys_店Id;
                }
            }

            //没有进价利润查看权时去掉成本和利润栏目
            if (!_IsHave_进价利润查看权)
            {
                // These removals run on each Shown. A second pass would throw, because the columns
                // are already gone.
                this.dgv_票.Columns.Remove("成本单价");
                this.dgv_票.Columns.Remove("成本金额");
                this.dgv_票.Columns.Remove("利润");

                this.dgv_全部明细.Columns.Remove("成本单价");
                this.dgv_全部明细.Columns.Remove("成本金额");
                this.dgv_全部明细.Columns.Remove("利润总额");
            }

            // An empty FunctionName keeps -1, and text that is not a number makes Convert.ToInt32
            // throw. For example, "7" sets _flowType to 7, so both conditions add the oo类型 = 7
            // filter and the caption becomes "销售日报 (按条码汇总)".
            string flowTypeCode = FunctionName.Trim();
            if (flowTypeCode != "")
            {
                _flowType = Convert.ToInt32(flowTypeCode);
            }
            Show_分组查询(_flowType);

            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_全部明细.AutoGenerateColumns = false;

            this.cb_按赠品查询.SelectedIndex = 0;

            //明细日期和开单日期 初始化赋值
            DateTime today = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期_采购明细._BeginDate = today;
            dtp_日期1._BeginDate = today;

            DateTime now = DateTime.Now;
            dtp_日期_采购明细._EndDate = now;
            dtp_日期1._EndDate = now;

            // Both refreshes come after the dates and _flowType are set, because the condition
            // builders read them.
            RefreshData_Piao();
            RefreshData_AllMingXi();

            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }

        #endregion

        #region 查询条件
        /// <summary>
        /// 查询条件 票
        /// </summary>
        /// <returns>string</returns>
        private string getPiaoCond()
        {
            // Only the date part of each picker goes into the SQL text, in yyyy-MM-dd form.
            string cond;

            //按开单日期查询  
            cond = " where 日期明细 >= '" + this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + "'"
                + " and 日期明细 <= '" + this.dtp_日期1._EndDate.ToString("yyyy-MM-dd") + "'";

            //按 客户/供应商/会员 查询 
            if (this.chk_顾客.Checked && (this.txt_顾客.Text.Trim() != ""))
            {
                // The filter needs both the ticked box and non-empty text. The ID comes from the
                // shared _oCustomer, not from the text box.
                cond += " and 客户ID = " + _oCustomer.顾客ID.ToString();
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                // Each single quote is doubled so that a typed apostrophe stays inside the SQL
                // literal.
                cond += " and 拼音码 like '%" + txt_拼音码.Text.Replace("'", "''") + "%' ";
            }

            // The store filter applies only in multi-store mode with a nonzero store id. With the
            // right, the box picks the store, and "全部" or "空值" adds nothing; without the right,
            // the current store is forced.
            if (Function.gSys_是否多门店 && Function.gSys_店Id != 0)
            {
                if (_ISHave_全仓库查询权)
                {
                    if (!cb_仓库_票.Text.Equals("空值") && cb_仓库_票.Text.Trim() != "全部") //本店不是代销门店不会有空值
                    {
                        cond += " and 门店ID = " + cb_仓库_票.SelectedValue.ToString();
                    }
                }
                else
                {
                    cond += " and 门店ID = " + Function.gSys_店Id.ToString();
                }
            }

            // Besides the filter, each case rewrites the caption, so building a condition also
            // changes the title.
            switch (_flowType)
            {
                case 6:
                    cond += " and oo类型 = 6 and 隔离标志a <> 3 and 进销标志 =-1 ";
                    lb_Caption.Text = "销售汇总表 (按条码汇总)";
                    break;
                case 7:
                    cond += " and oo类型 = 7 and 隔离标志a <> 3 and 进销标志 =-1 ";
                    lb_Caption.Text = "销售日报 (按条码汇总)";
                    break;
                case 8:
                    cond += " and oo类型 = 8 and 隔离标志a <> 3 and 进销标志 =-1 ";
                    lb_Caption.Text = "销售退货日报 (按条码汇总)";
                    break;
                default:
                    break;
            }

            // getWhere is appended after " and ", so it has to return a complete predicate.
            cond += " and " + Query_销售单.getWhere();

            //查询条件  
            if (cb_票状态.SelectedItem != null)
            {
                // "全部状态" adds no status filter. Any other item is matched as text.
                if (cb_票状态.SelectedItem.ToString() != "全部状态")
                {
                    cond += " and 票状态 = '" + cb_票状态.SelectedItem.ToString() + "' ";
                }
            }

            return cond;
        }
        /// <summary>
        /// 查询条件 日期内明细
        /// </summary>
        /// <returns>string</returns>
        private string getPiaoCond_日期()
        {
            // Only a date range on 开单日期 is built here. Unlike the other builders, the result
            // starts with "where" and has no leading space.
            string bSql;
            bSql = "where"
                + " 开单日期 >= '" + this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + "'"
                + " and 开单日期 <= '" + this.dtp_日期1._EndDate.ToString("yyyy-MM-dd") + "'";

            return bSql;
        }

        /// <summary>
        /// 查询条件  明细
        /// </summary>
        /// <returns>string 明细</returns>
        private string getMingXiCond()
        {
            // The detail tab has its own date picker. It uses the same date-only form as the
            // ticket tab.
            string bSql;
            bSql = " where 日期明细 >= '" + this.dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + "'"
                + " and 日期明细 <= '" + this.dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd") + "'";

            //按 客户/供应商/会员 查询 
            if (this.chk_顾客_采购明细.Checked && (this.txt_顾客_采购明细.Text.Trim() != ""))
            {
                // The customer ID comes from the same _oCustomer as the ticket tab, so it is
                // whichever customer was chosen last.
                bSql += " and 客户ID = " + _oCustomer.顾客ID.ToString();
            }

            if (txt_拼音码_销售明细.Text.Trim() != "")
            {
                // The text is trimmed here, unlike on the ticket tab, and it matches a.拼音码.
                bSql += " and a.拼音码 like '%" + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "%' ";
            }

            if (this.cb_仓库_明细.Text.Trim() != "全部")
            {
                // Convert.ToInt32 turns a null SelectedValue into 0.
                bSql += " and 仓库分区ID = " + Convert.ToInt32(this.cb_仓库_明细.SelectedValue);
            }

            switch (_flowType)
            {
                case 6:
                    bSql += " and oo类型 = 6 and 隔离标志a <> 3 and 进销标志 =-1 ";
                    lb_Caption.Text = "销售汇总表 (按条码汇总)";
                    break;
                case 7:
                    bSql += " and oo类型 = 7 and 隔离标志a <> 3 and 进销标志 =-1 ";
                    lb_Caption.Text = "销售日报 (按条码汇总)";
                    break;
                case 8:
                    bSql += " and oo类型 = 8 and 隔离标志a <> 3 and 进销标志 =-1 ";
                    lb_Caption.Text = "销售退货日报 (按条码汇总)";
                    break;
                default:
                    break;
            }

            // Any text other than the two below, such as a catch-all item, adds no gift filter.
            if (this.cb_按赠品查询.Text != null)
            {
                if (this.cb_按赠品查询.Text == "正常商品")
                {
                    bSql += " and a.赠品  = 0 ";  //0 正常货 1  组号货（贵宾卡和活动） 2 赠货
                }
                else if (this.cb_按赠品查询.Text == "赠品")
                {
                    bSql += " and a.赠品  = 2 ";
                }
            }

            bSql += " and " + Query_销售明细.getWhere();

            //查询条件  
            if (cb_票明细状态.SelectedItem != null)
            {
                // "全部状态" skips the filter, as on the ticket tab.
                if (cb_票明细状态.SelectedItem.ToString() != "全部状态")
                {
                    bSql += " and  票状态 = '" + cb_票明细状态.SelectedItem.ToString() + "' ";
                }
            }
            return bSql;
        }
        #endregion
    }
}
