/*
 * Loads purchase receipts into a grid and builds the SQL filter strings for the receipt and detail
 * queries from the form's controls. On load, columns are removed according to a settings flag and
 * two permission checks, and then myInit sets up the warehouse lock, the flow type, the default
 * date range and the first data load. getPiaoCond and getMingXiCond each build the same kind of
 * fragment, starting with " And": a date range, an optional supplier, a pinyin filter, a
 * warehouse, AddCond, the query builder's clause and a status. RefreshData_Piao passes its
 * fragment to db_Piao_In.GetFrmAll and then adds column totals to a summary text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace DataQuery
{
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        public FrmQ_采购查询()
        {
            // -1 is the default flow type, which myInit replaces when FunctionName holds a value.
            _flowType = -1;
            InitializeComponent();
        }
        

        private void FrmQ_采购查询_Load(object sender, EventArgs e)
        {
            cb_票状态.SelectedIndex = 0;
            cb_明细票状态.SelectedIndex = 0;

            if (!global_Set.Is_启用有效期)
            {
                // Columns are removed rather than hidden, so later code must check
                // Columns.Contains before it reads them, as RefreshData_Piao does for its totals.
                dgv_明细.Columns.Remove("询价人");
                dgv_全部明细.Columns.Remove("_询价人");
            }

            _IsHave_进价利润查看权 = RightManage.RightCheck.IsHaveRight("采购管理", "进价利润查看");
            _ISHave_全仓库查询权 = RightManage.RightCheck.IsHaveRight("采购管理", "全仓库查询");

            if (!_IsHave_进价利润查看权)
            {
                dgv_明细.Columns.Remove("进价");
                dgv_明细.Columns.Remove("利润");
                dgv_全部明细.Columns.Remove("_进价");
                dgv_全部明细.Columns.Remove("_利润");
                dgv_票.Columns.Remove("采购金额");
            }

            dgvToolButton_采购明细.Read_RegSetting();

            myInit();
        }

        private void myInit()
        {
            cb_仓库.Text = cb_仓库_明细.Text = "全部";

            // The warehouse combos are locked to LimitLibID only when the user lacks the
            // all-warehouse right, chain mode is on and LimitLibID is nonzero.
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                cb_仓库.Enabled = cb_仓库_明细.Enabled = false;
                cb_仓库.SelectedValue = cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
            }

            string _functionName = FunctionName.Trim();
            if (_functionName != "")
            {
                // int.Parse throws a FormatException if FunctionName is not numeric.
                _flowType = int.Parse(_functionName);
            }
            Show_分组查询(_flowType);

            dgv_票.ReadOnly = false;
            dgv_明细.ReadOnly = false;
            dgv_全部明细.ReadOnly = false;

            // The start date is midnight one month before today, so a query run at 10:30 on the
            // 15th starts at 00:00 on the 15th of the previous month. The end date keeps the
            // current time.
            dtp_日期_采购单._BeginDate = dtp_日期_采购明细._BeginDate = DateTime.Parse(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期_采购单._EndDate = dtp_日期_采购明细._EndDate = System.DateTime.Now;

            RefreshData_Piao();
            RefreshData_AllMingXi();

            Query_采购单.refresh_Dgv所有列();
            Query_采购明细.refresh_Dgv所有列();
        }

        /// <summary>
        /// 刷收货单
        /// </summary>
        private void RefreshData_Piao()
        {
            object _rt;
            db_Piao_In _da = new db_Piao_In();
            // A null result clears both grids and the summary in the else branch.
            _rt = _da.GetFrmAll(getPiaoCond());
            if (_rt != null)
            {
                dgv_票.DataSource = (_rt as DataSet).Tables[0];
                // The summary starts with the row count, and each sum is appended only when its
                // column still exists and is visible.
                txt_票合计.Text = "共" + dgv_票.RowCount.ToString() + "条 ";

                if (dgv_票.Columns.Contains("采购数量") && dgv_票.Columns["采购数量"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + "数量：" + CommFun.GetSumFrom_Dgv(dgv_票, "采购数量", "").ToString();
                }
                if (dgv_票.Columns.Contains("采购金额") && dgv_票.Columns["采购金额"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + "金额：" + CommFun.GetSumFrom_Dgv(dgv_票, "采购金额", "").ToString("F3") + "\t";
                }
                if (dgv_票.Columns.Contains("采购税额") && dgv_票.Columns["采购税额"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + "税额：" + CommFun.GetSumFrom_Dgv(dgv_票, "采购税额", "").ToString("F3") + "\t";
                }
                if (dgv_票.Columns.Contains("采购总金额") && dgv_票.Columns["采购总金额"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + "总金额：" + CommFun.GetSumFrom_Dgv(dgv_票, "采购总金额", "").ToString("F3") + "  ";
                }
                if (dgv_票.Columns.Contains("采购单价") && dgv_票.Columns["采购单价"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + "单价：" + CommFun.GetSumFrom_Dgv(dgv_票, "采购单价", "").ToString("F3") + "\t";
                }
            }
            else
            {
                // The detail grid is cleared as well, so it does not keep rows from an earlier
                // query.
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }

            // The header carries the date range and the footer reuses the summary text. This runs
            // even when no data came back, and in that case the footer is empty.
            dgvToolButton_采购查询.TheHeaderText = "日期：" + dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd") + " 至 " + dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton_采购查询.TheEndText = txt_票合计.Text;
        }

        /// <summary>
        /// 处理采购单查询条件
        /// </summary>
        private string getPiaoCond()
        {
            string _str = "";

            string[] cond = new string[5];

            // The leading " And" means the fragment is appended to an existing WHERE clause. Rows
            // with status 0 are always excluded.
            cond[0] = " And [db_Piao_In].[票状态] <>0 And [日期] >= '";
            cond[1] = dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd");
            cond[2] = "' And [日期] <= '";
            cond[3] = dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
            cond[4] = "'";

            _str = cond[0] + cond[1] + cond[2] + cond[3] + cond[4];

            if (chk_供应商.Checked)
            {
                if (txt_供应商.Text.Trim() != "")
                {
                    // The text box only has to be non-empty. The filter value comes from the
                    // supplier ID held in _oSupplier_采购单.
                    _str = _str + " and [db_Piao_In].[供应商]=" + _oSupplier_采购单.供应商ID.ToString();
                }
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                // This is an exact match on 单位拼音码, with single quotes doubled. The detail query
                // instead uses a prefix LIKE on 名称拼音码.
                _str = _str + " and [单位拼音码] = '" + txt_拼音码.Text.Trim().Replace("'", "''") + "'";
            }

            if (cb_仓库.Text.Trim() != "全部")
                _str = _str + " And [db_Piao_In].[仓库]=" + Convert.ToInt32(cb_仓库.SelectedValue);

            _str += AddCond();
            // The query builder's clause is joined with " and ", so getWhere must return a
            // non-empty expression.
            _str = _str + " and " + Query_采购单.getWhere();

            // A selected value of "0" adds no extra status filter beyond the <>0 rule.
            if (cb_票状态.SelectedValue != null && cb_票状态.SelectedValue.ToString() != "0")
            {
                _str += " and [db_Piao_In].[票状态]=" + cb_票状态.SelectedValue.ToString() + " ";
            }
            return _str;
        }

        /// <summary>
        /// 处理查询条件
        /// </summary>
        private string getMingXiCond()
        {
            string _str = "";

            string[] cond = new string[5];
            cond[0] = " And [db_Piao_In].[票状态] <>0 And [日期] >= '";
            cond[1] = dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            cond[2] = "' And [日期] <= '";
            cond[3] = dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            cond[4] = "'";

            _str = cond[0] + cond[1] + cond[2] + cond[3] + cond[4];

            if (cb_供应商_采购明细.Checked)
            {
                if (txt_供应商_采购明细.Text.Trim() != "")
                {
                    // The supplier ID comes from _oSupplier_采购明细, which is separate from the
                    // receipt tab's supplier object.
                    _str = _str + " and [db_Piao_In].[供应商]=" + _oSupplier_采购明细.供应商ID.ToString();
                }
            }

            if (txt_拼音码明细.Text.Trim() != "")
            {
                // The trailing % makes this a prefix match, so "ab" matches any name pinyin that
                // starts with ab.
                _str = _str + " And [名称拼音码] LIKE '" + txt_拼音码明细.Text.Trim().Replace("'", "''") + "%'";
            }

            if (cb_仓库_明细.Text.Trim() != "全部")
                _str = _str + " And [db_Piao_In].[仓库]=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);

            _str += AddCond();
            _str = _str + " and " + Query_采购明细.getWhere();

            if (cb_明细票状态.SelectedValue != null && cb_明细票状态.SelectedValue.ToString() != "0")
            {
                _str += " and [db_Piao_In].[票状态]=" + cb_明细票状态.SelectedValue.ToString() + " ";
            }
            return _str;
        }
    }
}
