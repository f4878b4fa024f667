/*
 * Checks each customer's stored prepaid balance against a recomputed total and lists the customers
 * where they disagree, driven by a single button whose caption holds the scan state. Star_搜素异常应付
 * validates the optional starting customer ID, loads the customer table and binds an empty
 * mismatch table to the upper grid. Check_应付与统计应付 then walks the rows from _当前数组下标, asks
 * CheckData.Check_预收 about each customer and appends failures through Add_异常应付. The caption moves
 * from 开始检查 to 停止检查, then 继续 or 重新检查, and Clear_变量 resets the shared state before a new run.
 * Selecting a mismatch row loads that customer's prepaid records into the lower grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Frame;
using Common;

using Parameters;
namespace Finance
{
    /// <summary>
    /// 查询异常预收
    /// 窗体只用来统计检查，其它一律不涉及
    /// </summary>
    public partial class FrmQ_查询异常预收 : FrmBaseFrame
    {
        /// <summary>
        /// Index of the next customer row to check. It survives a stop so that 继续 resumes there,
        /// and only Clear_变量 sets it back to 0.
        /// </summary>
        private int _当前数组下标;

        private DataTable _dt_顾客预收;
        private DataTable _dt_预收差异;

        /// <summary>
        /// Cleared by the 停止检查 click. Because the loop calls Application.DoEvents on every row,
        /// that click runs mid-scan, and the loop breaks before the next row.
        /// </summary>
        private bool _bl_执行;
        public FrmQ_查询异常预收()
        {
            _bl_执行 = true;

            InitializeComponent();
        }
        private void FrmQ_查询异常预收_Load(object sender, EventArgs e)
        {
            dgv_预收差异.AutoGenerateColumns = false;
            dgv_往来.AutoGenerateColumns = false;
        }

        private void Star_搜素异常应付()
        {
            // An empty box means the scan starts from the first row. Non-empty text that converts
            // to zero or less is rejected, and nothing is loaded.
            if (txt_顾客ID.Text.Trim() != "")
            {
                if (DataType.strToInt(txt_顾客ID.Text.Trim()) <= 0)
                {
                    MessageBox.Show("请输入正确的顾客ID");
                    return;
                }
            }
            txt_顾客ID.Enabled = false;

            //取下所有顾客ID，存入内存
            _dt_顾客预收 = CheckData.Get_全部顾客();

            if (_dt_顾客预收 == null)
            {
                return;
            }

            progressBar.Minimum = 0;
            // Each checked row sets Value to i + 1, so Value reaches Maximum only after the last
            // row is processed.
            progressBar.Maximum = _dt_顾客预收.Rows.Count;
            progressBar.Step = 1;

            _dt_预收差异 = new DataTable();
            _dt_预收差异.Columns.Add("顾客名称");
            _dt_预收差异.Columns.Add("顾客ID");
            _dt_预收差异.Columns.Add("条码");

            _dt_预收差异.Columns.Add("预收款", Type.GetType("System.Decimal"));
            _dt_预收差异.Columns.Add("期初预收额", Type.GetType("System.Decimal"));
            _dt_预收差异.Columns.Add("统计预收款", Type.GetType("System.Decimal"));

            dgv_预收差异.DataSource = _dt_预收差异;

        }

        /// <summary>
        /// 检查预收款
        /// </summary>
        private void Check_应付与统计应付()
        {
            int i_起始顾客ID = DataType.strToInt(txt_顾客ID.Text.Trim());
            decimal deci_统计预收额 = 0;
            decimal deci_预收额;
            decimal deci_期初预收额;

            if (_dt_顾客预收 == null)
            {
                return;
            }

            for (int i = _当前数组下标; i < _dt_顾客预收.Rows.Count; i++)
            {
                Application.DoEvents();
                if (!_bl_执行)
                {
                    break;
                }
                // This skip applies only while _当前数组下标 is still 0, that is, until the first row is
                // checked. Rows with a lower ID are passed over, and the bar jumps to i. For
                // example, with a start of 100 and IDs 50, 80, 120, rows 0 and 1 are skipped, then
                // row 2 sets Value to 2 and, after its check, to 3.
                if (i_起始顾客ID > 0 && _当前数组下标 < 1)
                {
                    if (DataType.int_from_obj(_dt_顾客预收.Rows[i]["顾客ID"]) < i_起始顾客ID)
                    {
                        continue;
                    }
                    progressBar.Value = i;
                }
                lb_检索位置.Text = "正在检索第" + _dt_顾客预收.Rows[i]["顾客ID"].ToString();
                deci_预收额 = DataType.decimal_from_obj(_dt_顾客预收.Rows[i]["预收款"]);        //取出预收额
                deci_期初预收额 = DataType.decimal_from_obj(_dt_顾客预收.Rows[i]["期初预收额"]);         //取出期初预收款


                // deci_统计预收额 is passed by ref to carry out the recomputed total, which is stored
                // with the mismatch row.
                if (!Common.CheckData.Check_预收(_dt_顾客预收.Rows[i]["顾客ID"].ToString(), deci_预收额, deci_期初预收额, ref deci_统计预收额))        //预收额和统计预收额不等
                {
                    Add_异常应付(i, deci_统计预收额);
                }
                progressBar.Value = i + 1;
                // Remembered so a later 继续 resumes from the row after this one.
                _当前数组下标 = i + 1;

            }
            // When a stop breaks the loop, Value stays below Maximum, so the caption keeps 继续.
            if (progressBar.Value == progressBar.Maximum)
            {
                btn_控制进度条.Text = "重新检查";
                lb_检索位置.Text = "检查完成";
            }

        }

        /// <summary>
        /// 添加异常项
        /// </summary>
        /// <param name="i"></param>
        /// <param name="deci_统计应付额"></param>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            
            //取出顾客预收数据
            DataRow dataRow;
            dataRow = _dt_预收差异.NewRow();

            dataRow["顾客ID"] = _dt_顾客预收.Rows[i]["顾客ID"];

            dataRow["期初预收额"] = _dt_顾客预收.Rows[i]["期初预收额"];

            dataRow["顾客名称"] = _dt_顾客预收.Rows[i]["顾客名称"];

            dataRow["条码"] = _dt_顾客预收.Rows[i]["条码"];

            dataRow["预收款"] = _dt_顾客预收.Rows[i]["预收款"];

            dataRow["统计预收款"] = deci_统计应付额;

            _dt_预收差异.Rows.Add(dataRow);

        }

        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // The caption is the only state flag, so these strings must match the texts set in
            // this method exactly.
            if (btn_控制进度条.Text == "开始检查")
            {
                Star_搜素异常应付();
                // With no customers loaded, or Maximum 0 equal to Value, the scan is not started.
                if (_dt_顾客预收 == null || progressBar.Value == progressBar.Maximum)
                {
                    return;
                }
                _bl_执行 = true;
                btn_控制进度条.Text = "停止检查";
                Check_应付与统计应付();
            }
            else if (btn_控制进度条.Text == "停止检查")
            {
                _bl_执行 = false;
                btn_控制进度条.Text = "继续";
            }
            else if (btn_控制进度条.Text == "继续")
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "停止检查";
                Check_应付与统计应付();
            }
            else if (btn_控制进度条.Text == "重新检查")
            {
                // Only resets the state; customers are reloaded by the next 开始检查 click.
                Clear_变量();
                btn_控制进度条.Text = "开始检查";
            }

        }
        /// <summary>
        /// 清空变量
        /// </summary>
        private void Clear_变量()
        {
            lb_检索位置.Text = "";
            _当前数组下标 = 0;
            progressBar.Value = 0;

            dgv_往来.DataSource = null;
            dgv_预收差异.DataSource = null;
            _dt_顾客预收 = null;
            _dt_预收差异 = null;
            _bl_执行 = true;
            txt_顾客ID.Enabled = true;
        }

        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_预收差异.CurrentRow == null)
            {
                return;
            }
            string str = DataType.string_from_obj(dgv_预收差异.CurrentRow.Cells["顾客ID"].Value);
            ReFresh_顾客应收明细(str);
        }

        private void ReFresh_顾客应收明细(string str_顾客ID)
        {
            if (null == str_顾客ID || str_顾客ID == "")
            {

                dgv_往来.DataSource = null;
                return;

            }

            // Only the integer form of the ID, not the raw cell text, is joined into the where
            // clause.
            DataSet ds = new db_YingSF_rec().Select_预收往来记录(" where 顾客ID=" + DataType.strToInt(str_顾客ID).ToString());

            if (ds == null)
            {
                dgv_往来.DataSource = null;
                return;
            }

            DataTable dataTable = ds.Tables[0];
            dgv_往来.DataSource = dataTable;
        }

    }
}
