/*
 * Runs a sales order query form. Load reads two rights, and myInit locks the warehouse when
 * needed, sets both date ranges from midnight a month ago to now and fills both tabs. getPiaoCond
 * and getMingXiCond return clauses that start with " and ", not with "where". Changing the
 * selected ticket reloads that order's lines through RefreshData_MingXi. Both customer buttons
 * write to the one _oCustomer that both condition builders read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;

namespace DataQuery
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        public FrmQ_销售订单查询()
        {
            InitializeComponent();
        }
        #region 加载填充

        /// <summary>
        /// The rights are read before myInit, and both myInit and getPiaoCond depend on them.
        /// </summary>
        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            //权限设置
            _IsHave_进价利润查看权 = RightManage.RightCheck.IsHaveRight(
                                                       "权限查看", "模块辅助权限表_进价利润查看");

            _ISHave_全仓库查询权 = RightManage.RightCheck.IsHaveRight(
                                                       "权限查看", "模块辅助权限表_查询全仓库信息");

            //查询条件设置
            cb_票状态.SelectedIndex = 0;//默认显示全部
            cb_票状态明细.SelectedIndex = 0;

            dgvToolButton_销售明细.HideSelectItem();

            myInit();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void myInit()
        {
            cb_仓库_明细.Text = "全部仓库";
            // The lock applies only when all three hold: no all-warehouse right, multi-store mode
            // and a nonzero LimitLibID.
            if (!_ISHave_全仓库查询权 && Sys.Is多店仓 && Frame.global_Set.LimitLibID != 0)
            {
                cb_仓库_明细.Enabled = false;
                cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;
            }

            dgv_票.MultiSelect = false;//票单独选择
            dgv_明细.MultiSelect = false;
            dgv_全部明细.MultiSelect = false;

            //查询条件
            DateTime prevMonth = DateTime.Now.AddMonths(-1);
            // AddMonths clamps to the last valid day, so the 31st becomes the 30th in a 30-day
            // month. Only the date is kept, at midnight.
            DateTime beginDate = DateTime.Parse(prevMonth.ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期_采购明细._BeginDate = beginDate;
            dtp_日期1._BeginDate = beginDate;
            DateTime endDate = DateTime.Now;
            dtp_日期_采购明细._EndDate = endDate;
            dtp_日期1._EndDate = endDate;

            // Both refreshes run after the dates and the warehouse lock are set, because the
            // condition builders read them.
            RefreshData_Piao();
            RefreshData_AllMingXi();

            //默认显示所有票
            Query_销售单.ChangeCond();

            Query_销售明细.ChangeCond();
        }
        #endregion
        #region refreshdata
        /// <summary>
        /// 获得票查询条件
        /// </summary>
        /// <returns></returns>
        string getPiaoCond()
        {
            string conds = "";
            // Slots 1 and 3 take the dates, which gives " and 录入日期>='begin' and 录入日期<='end'".
            string[] cond =
                {
                    " and 录入日期>='", "",
                    "' and 录入日期<='",
                    "", "'"
                };
            cond[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            cond[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            conds = string.Concat(cond);

            // "全部" means no status filter.
            if (cb_票状态.Text != "全部")
                conds += " and 状态='" + cb_票状态.Text + "'";

            if (chk_顾客.Checked && txt_顾客.Text.Trim() != "")
                conds += " and 顾客ID=" + _oCustomer.顾客ID.ToString();

            if (txt_拼音码.Text.Trim() != "")
                conds += Sys.GetPinYinCond(txt_拼音码.Text, "助记符");

            // This repeats the lock test from myInit, so the ticket query is limited to LimitLibID
            // even though it reads no warehouse box.
            if (!_ISHave_全仓库查询权 && Sys.Is多店仓 && Frame.global_Set.LimitLibID != 0)
                conds += " and 仓库ID=" + Frame.global_Set.LimitLibID.ToString();

            conds += " and " + Query_销售单.getWhere();
            return conds;
        }
        /// <summary>
        /// 或获得明细查询条件
        /// </summary>
        /// <returns></returns>
        string getMingXiCond()
        {
            string conds = "";
            if (cb_票状态明细.Text != "全部")
            {
                conds = " and 状态='" + cb_票状态明细.Text + "'";
            }
            // The status clause from above fills slot 0, so it comes before the date range. Slots
            // 2 and 4 take the dates.
            string[] cond = { conds, " and 录入日期>='", "", "' and 录入日期<='", "", "'" };
            cond[2] = dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            cond[4] = dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            conds = string.Concat(cond);

            if (chk_顾客_采购明细.Checked && txt_顾客_采购明细.Text.Trim() != "")
            {
                conds += " and 顾客ID=" + _oCustomer.顾客ID.ToString();
            }

            // On this tab the typed text is matched against 品名, with each quote doubled.
            if (txt_拼音码_销售明细.Text.Trim() != "")
                conds += " and 品名 like '%" + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "%'";

            // "全部仓库" is the no-filter text that myInit sets.
            if (cb_仓库_明细.Text.Trim() != "全部仓库")
            {
                conds += " and 仓库ID=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }

            conds += " and " + Query_销售明细.getWhere();
            return conds;
        }
        /// <summary>
        /// 查询票
        /// </summary>
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_Out_Order o = new db_Piao_Out_Order();

            // A null DataSet clears both the ticket grid and the detail grid, along with the
            // total.
            DataSet ds = o.QueryPiao(this.getPiaoCond());

            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];//默认绑定表格

                // The totals are read back from the bound grid. The order amount uses the default
                // number format, while the settled amount uses two decimals.
                txt_票合计.Text = "合计："
                                  + "票张数: [" + dgv_票.RowCount.ToString() + "]  "
                                  + "票商品金额: [" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "订单金额", "").ToString() + "]  "
                                  + "票实结金额: [" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "实结金额", "").ToString("0.00") + "]"
                                  + "";
            }
            else
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }

            // The toolbutton gets the date range as its header text and the totals line as its end
            // text.
            string str = "订单日期:" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + " 至:" + dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_销售单.TheHeaderText = str;
            dgvToolButton_销售单.TheEndText = txt_票合计.Text;
        }
        /// <summary>
        /// 查询订单明细
        /// </summary>
        private void RefreshData_MingXi()
        {
            // The detail grid is cleared when there is no current row or the current row is the
            // new-row placeholder.
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            if (dgv_票.CurrentRow.IsNewRow)
            {
                dgv_明细.DataSource = null;
                return;
            }

            try
            {
                Parameters.db_Zhang_Out_Order o = new db_Zhang_Out_Order();
                // The order id is read from the "id" column of the bound DataRowView. Any error
                // during the lookup or the binding is shown in a message box.
                DataSet ds = o.QueryMingXi(((DataRowView)dgv_票.CurrentRow.DataBoundItem).Row["id"].ToString());

                if (ds != null)
                {
                    dgv_明细.DataSource = ds.Tables[0];//默认绑定表格
                }
                else
                {
                    dgv_明细.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 查询订单明细(分店明细)
        /// </summary>
        private void RefreshData_AllMingXi()
        {
            Parameters.db_Piao_Out_Order o = new db_Piao_Out_Order();
            DataSet ds = o.QueryMingXi(getMingXiCond(), 0);

            if (ds != null)
            {
                dgv_全部明细.DataSource = ds.Tables[0];//默认绑定表格

                txt_明细合计.Text = "合计：" +
                                    "行数: [" + dgv_全部明细.RowCount + "]  "
                                    + "折扣金额: [" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "折扣金额", "").ToString("0.00") + "]  "
                                    + "合计金额: [" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "金额", "").ToString("0.00");
            }
            else
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }

            string str = "订单日期:" + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + " 至:" +
                         dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");

            dgvToolButton_销售明细.TheHeaderText = str;

            dgvToolButton_销售明细.TheEndText = txt_明细合计.Text;
        }
        #endregion

        #region 客户 供应商
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // If the dialog leaves oCustomer null, the earlier customer and text stay. The
            // customer chosen here replaces the one used on the detail tab too.
            FrmD_ChooseCustomer f = new FrmD_ChooseCustomer();
            f._Allow_添加顾客 = false;
            f.ShowDialog();
            if (f.oCustomer != null)
            {
                _oCustomer = f.oCustomer;
                txt_顾客.Text = _oCustomer.顾客名称;
            }
        }
        #endregion

        #region 票选中改变
        /// <summary>
        /// 发票选中发生变化
        /// </summary>
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            // This also fires when RefreshData_Piao rebinds the grid, so the details follow the
            // new current row.
            RefreshData_MingXi();
        }
        #endregion
        #region 采购明细
        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            // This is the same chooser as the ticket tab, and it writes to the same _oCustomer.
            FrmD_ChooseCustomer f = new FrmD_ChooseCustomer();
            f._Allow_添加顾客 = false;
            f.ShowDialog();
            if (f.oCustomer != null)
            {
                _oCustomer = f.oCustomer;
                txt_顾客_采购明细.Text = _oCustomer.顾客名称;
            }
        }
        #endregion
    }
}
