/*
 * Scans customer receivable rows for entries whose recorded income disagrees with a recount from
 * payment records, collects them in a result grid, and shows a running-balance ledger for the
 * customer selected there. One button steps through start, pause, resume and reset states, and its
 * caption records which state it is in. Star_搜素异常应付 loads the source table and builds the empty
 * result table, then Check_应付与统计应付 walks the rows from a saved index, so the scan can be paused
 * and resumed. A second tab has its own loader for the pre-stored receivables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;

namespace Finance
{
    public partial class FrmQ_查询异常应收 : Frame.FrmBaseFrame
    {
        #region ================ 窗体事件 ================
        public FrmQ_查询异常应收()
        {
            InitializeComponent();
        }
        private void FrmQ_查询异常应收_Load(object sender, EventArgs e)
        {
            // With automatic generation off, each grid shows only its designer-defined columns
            // rather than one column per field of the bound table.
            this.dgv_往来.AutoGenerateColumns = this.dgv_应收差异.AutoGenerateColumns = this.dgv_往来2.AutoGenerateColumns = this.dgv_应收差异2.AutoGenerateColumns = false;
            this.tabControl1.SelectedTab = this.tabItem1;
        }
        #endregion

        #region ================ 检索 异常应收 ================

        /// <summary>
        /// 检索所有/指定顾客异常应收
        /// </summary>
        private void Star_搜素异常应付()
        {
            if (this.txt_顾客ID.Text.Trim().CompareTo("") != 0)
            {
                // The ID box stays locked for the whole scan and is re-enabled only by Clear_变量.
                txt_顾客ID.Enabled = false;
                _dt_顾客应收 = new Parameters.db_YingSF_rec().db_select_By_All(1).Tables[0];// 顾客应收表
                if (_dt_顾客应收 == null)
                {
                    return;
                }
                progressBar.Minimum = 0;
                // Maximum equals the row count because the loop sets the bar to i + 1 after each
                // row, so it reaches Maximum only when the last row is done.
                progressBar.Maximum = _dt_顾客应收.Rows.Count;
                progressBar.Step = 1;
                // Add_异常应付 writes into this table, so it must be built before any scan runs. It
                // has the same five columns the mismatch rows are copied into.
                _dt_应收差异 = new DataTable();
                _dt_应收差异.Columns.Add("source_num");
                _dt_应收差异.Columns.Add("customer_id");
                _dt_应收差异.Columns.Add("deal_time");
                _dt_应收差异.Columns.Add("hj_sr_s", Type.GetType("System.Decimal"));
                _dt_应收差异.Columns.Add("hj_sr_num", Type.GetType("System.Decimal"));
                dgv_应收差异.DataSource = _dt_应收差异;
                return;
            }
            else
            {
                MyMessageBox.Show("必须选定检索顾客");
                return;
            }
        }

        /// <summary>
        /// 检查应收与统计应收差异
        /// </summary>
        private void Check_应付与统计应付()
        {
            // An entered ID that is not a whole number resets the scan instead of starting it.
            int customerid;
            if (!int.TryParse(this.txt_顾客ID.Text.Trim(), out customerid))
            {
                Clear_变量();
                btn_控制进度条.Text = "开始检索";
                MyMessageBox.Show("必须选定检索顾客");
                return;
            }
            decimal deci_统计应付额 = 0;
            if (_dt_顾客应收 == null)
            {
                return;
            }
            for (int i = _当前数组下标; i < _dt_顾客应收.Rows.Count; i++)
            {
                // Lets the form handle clicks during the loop, so a pause click can clear _bl_执行
                // and the next check stops the scan.
                Application.DoEvents();
                if (!_bl_执行)
                {
                    break;
                }
                // This skip applies only while no row has been processed yet. For example, with
                // IDs 3, 5, 8 and entered ID 5, row 0 is skipped, row 1 is checked and sets the
                // index to 2, and row 2 is then checked no matter what its ID is. An ID of 0 or
                // less scans from the first row.
                if (customerid > 0 && _当前数组下标 < 1)
                {
                    if (Convert.ToInt32(_dt_顾客应收.Rows[i]["customer_id"]) < customerid)
                    {
                        continue;
                    }
                    progressBar.Value = i;
                }
                this.lb_检索位置.Text = "正在检索顾客：" + _dt_顾客应收.Rows[i]["customer_id"].ToString();
                // A false result marks a mismatch. The row is then recorded together with the
                // amount the check put into deci_统计应付额.
                if (Common.CheckData.Check_应收_By收款记录(_dt_顾客应收.Rows[i]["customer_id"].ToString(), Convert.ToDecimal(_dt_顾客应收.Rows[i]["hj_sr_s"]), Convert.ToDecimal(_dt_顾客应收.Rows[i]["hj_sw_s"]), ref deci_统计应付额) == false)
                {
                    this.Add_异常应付(i, deci_统计应付额);
                }
                progressBar.Value = i + 1;
                // Saved after each row so that a later click on "开始检索异常应收" resumes the loop from
                // the next row.
                _当前数组下标 = i + 1;
            }
            // Only a finished scan changes the caption to "停止检索", so the next click resets the
            // form instead of resuming.
            if (progressBar.Value == progressBar.Maximum)
            {
                this.btn_控制进度条.Text = "停止检索";
                this.lb_检索位置.Text = "检索完毕";
            }
        }

        /// <summary>
        /// 添加异常应收
        /// </summary>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            DataRow dr = _dt_应收差异.NewRow();
            dr["source_num"] = _dt_顾客应收.Rows[i]["source_num"];
            dr["customer_id"] = _dt_顾客应收.Rows[i]["customer_id"];
            dr["deal_time"] = _dt_顾客应收.Rows[i]["deal_time"];
            dr["hj_sr_s"] = _dt_顾客应收.Rows[i]["hj_sr_s"];
            // hj_sr_num holds the recounted amount, not the source row's value, so the grid shows
            // the recorded figure beside the recomputed one.
            dr["hj_sr_num"] = deci_统计应付额;
            _dt_应收差异.Rows.Add(dr);
        }

        #region ================ 停止查询 ================
        /// <summary>
        /// The button's caption selects the action: start a new scan, pause a running one, resume a
        /// paused one, or reset after completion.
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            if (btn_控制进度条.Text.CompareTo("开始检索") == 0)
            {
                Star_搜素异常应付();
                // A scan starts only if loading succeeded and rows remain. With an empty table,
                // Maximum and Value are both 0, so nothing runs and the caption stays "开始检索".
                if (_dt_顾客应收 != null && progressBar.Value != progressBar.Maximum)
                {
                    _bl_执行 = true;
                    btn_控制进度条.Text = "正在检索";
                    Check_应付与统计应付();
                }
            }
            else if (btn_控制进度条.Text.CompareTo("正在检索") == 0)
            {
                _bl_执行 = false;
                btn_控制进度条.Text = "开始检索异常应收";
            }
            else if (btn_控制进度条.Text.CompareTo("开始检索异常应收") == 0)
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "正在检索";
                Check_应付与统计应付();
            }
            else if (this.btn_控制进度条.Text.CompareTo("停止检索") == 0)
            {
                Clear_变量();
                btn_控制进度条.Text = "开始检索";
            }
        }
        private void Clear_变量()
        {
            _bl_执行 = true;
            _dt_顾客应收 = null;
            _dt_应收差异 = null;
            txt_顾客ID.Enabled = true;
            progressBar.Value = 0;
            _当前数组下标 = 0;
            // Only the first tab's grids are unbound. The second tab's grids keep their data.
            this.dgv_往来.DataSource = this.dgv_应收差异.DataSource = null;
            this.lb_检索位置.Text = "";
        }
        #endregion
        #endregion


        #region ================ 异常应收 往来明细 ================
        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_应收差异.CurrentRow == null)
            {
                return;
            }
            string str_顾客ID = this.dgv_应收差异.CurrentRow.Cells["customer_id"].Value.ToString();
            ReFresh_顾客应收明细(str_顾客ID);
        }

        /// <summary>
        /// 刷新 顾客应收明细
        /// </summary>
        private void ReFresh_顾客应收明细(string str_顾客ID)
        {
            if (str_顾客ID != "")
            {
                DataSet _ds = new Parameters.db_YingSF_rec().db_select_By_customerId(str_顾客ID);
                if (_ds != null)
                {
                    DataTable _dt = _ds.Tables[0];
                    decimal deci_余额 = 0;
                    foreach (DataRow dr in _dt.Rows)
                    {
                        // Each row adds its income columns and subtracts its expense columns from
                        // the running total. For example, rows (100, 0, 30, 0) and (0, 20, 50, 0)
                        // give balances of 70 and then 40. The total is written into each row's
                        // balance column before the table is bound.
                        deci_余额 = deci_余额 + (Convert.ToDecimal(dr["hj_sr_s"]) + Convert.ToDecimal(dr["hj_sr_num"]) - Convert.ToDecimal(dr["hj_sw_s"]) - Convert.ToDecimal(dr["hj_sw_num"]));
                        dr["balance"] = deci_余额;
                    }
                    this.dgv_往来.DataSource = _dt;
                }
                else
                {
                    this.dgv_往来.DataSource = null;
                }
            }
            else
            {
                this.dgv_往来.DataSource = null;
            }
        }
        #endregion

        #region ================ 检索 预存 异常应收 ================

        /// <summary>
        /// 检索所有/指定顾客的预存异常应收
        /// </summary>
        private void Star_搜素异常应付2()
        {
            if (this.txt_顾客ID2.Text.Trim().CompareTo("") != 0)
            {
                txt_顾客ID2.Enabled = false;
                // Mode 2 selects the pre-stored receivables, in place of mode 1 used on the first
                // tab. The results go to progressBar2 and dgv_应收差异2.
                _dt_顾客应收2 = new Parameters.db_YingSF_rec().db_select_By_All(2).Tables[0];// 顾客应收表
                if (_dt_顾客应收2 == null)
                {
                    return;
                }
                progressBar2.Minimum = 0;
                progressBar2.Maximum = _dt_顾客应收2.Rows.Count;
                progressBar2.Step = 1;
                _dt_应收差异2 = new DataTable();
                _dt_应收差异2.Columns.Add("source_num");
                _dt_应收差异2.Columns.Add("customer_id");
                _dt_应收差异2.Columns.Add("deal_time");
                _dt_应收差异2.Columns.Add("hj_sr_s", Type.GetType("System.Decimal"));
                _dt_应收差异2.Columns.Add("hj_sr_num", Type.GetType("System.Decimal"));
                this.dgv_应收差异2.DataSource = _dt_应收差异2;
                return;
            }
            else
            {
                MyMessageBox.Show("必须选定检索顾客");
                return;
            }
        }

        #endregion
    }
}
