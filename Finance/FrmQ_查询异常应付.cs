/*
 * Finds suppliers whose stored payable balance fails a check against a total recomputed by
 * CheckData, and shows one supplier's ledger on selection. One button drives the run: 查询 validates
 * the optional start ID, loads all supplier payables and binds an empty result table, and then the
 * check loop walks the rows and adds a row for each failure. The loop pumps messages on every row,
 * so the same button, now reading 停止, can clear the run flag. 开始 resumes from the saved row index,
 * and 查询完成 clears everything for a new query.
 */
#region using 引用命名空间

using System;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Windows;
using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using Parameters;
using System.Data;
using Common;
using RightManage;


#endregion


namespace Finance
{
    public partial class FrmQ_查询异常应付 : FrmBaseFrame
    {
        /// <summary>
        /// Index of the next supplier row to check. It is kept across stop and resume so 开始
        /// continues where 停止 left off, and only Clear_变量 resets it to 0.
        /// </summary>
        private int _当前数组下标;
        /// <summary>
        /// Every supplier's payables as loaded by 查询. The loop and Add_异常应付 read 供应商ID, 供应商名称, 结余金额
        /// and 生成应付额 from its rows.
        /// </summary>
        private DataTable _dt_供应商应付;
        /// <summary>
        /// Failures found so far. It is bound to dgv_应付差异, so each added row appears at once.
        /// </summary>
        private DataTable _dt_应付差异;

        /// <summary>
        /// Run flag checked on every loop pass. The 停止 click sets it false from inside the loop's
        /// DoEvents call.
        /// </summary>
        private bool _bl_执行;

        private int _当前数组下标2;
        private DataTable _dt_供应商应付2;
        private DataTable _dt_应付差异2;


        private bool _bl_执行2;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Button btn_控制进度条;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商ID;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.TabControl tab_分页;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应付差异;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计应付额;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应付差异2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lb_检索位置2;
        private System.Windows.Forms.Button btn_控制进度条2;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商ID2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar2;
        private System.Windows.Forms.Button btn_票检查;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款金额_贷;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;


        public FrmQ_查询异常应付()
        {
            this._bl_执行 = true;
            this._bl_执行2 = true;
            this.InitializeComponent();
        }

        private void FrmQ_查询异常应付_Load(object sender, EventArgs e)
        {
            // With automatic columns off, binding a table shows only the grid's designed columns
            // rather than one column per table field.
            this.dgv_往来.AutoGenerateColumns = false;
            this.dgv_应付差异.AutoGenerateColumns = false;

            this.dgv_往来2.AutoGenerateColumns = false;
            this.dgv_应付差异2.AutoGenerateColumns = false;
        }

        #region  检查差异



        /// <summary>
        /// 加载供应商应付，准备检查应付金额是否和统计的相符
        /// </summary>
        private void Star_搜素异常应付()
        {
            // A blank box means every supplier is checked. An ID of zero or less is rejected. Text
            // that is not a number is rejected the same way.
            int int_供应商ID;
            if (this.txt_供应商ID.Text.Trim() != "" && (!int.TryParse(this.txt_供应商ID.Text.Trim(), out int_供应商ID) || int_供应商ID <= 0))
            {
                MessageBox.Show("查询前，请先输入供应商ID");
                return;
            }

            // Locked while a query is loaded so the start ID, which the loop reparses on each
            // start, cannot change between stop and resume. Clear_变量 unlocks it.
            this.txt_供应商ID.Enabled = false;
            this._dt_供应商应付 = CheckData.Get_供应商应付();

            // The button handler sees the same null and stops before running the loop.
            if (this._dt_供应商应付 == null)
            {
                return;
            }

            this.progressBar.Minimum = 0;
            // One step per supplier row, so Value equals Maximum only once the last row has been
            // passed.
            this.progressBar.Maximum = this._dt_供应商应付.Rows.Count;
            this.progressBar.Step = 1;

            // Rebuilt on each 查询 so earlier results are not carried over.
            this._dt_应付差异 = new DataTable();

            this._dt_应付差异.Columns.Add("供应商名称");//0
            this._dt_应付差异.Columns.Add("供应商ID");//1
            this._dt_应付差异.Columns.Add("结余金额", Type.GetType("System.Decimal"));//2
            this._dt_应付差异.Columns.Add("统计应付额", Type.GetType("System.Decimal"));//3

            this.dgv_应付差异.DataSource = this._dt_应付差异;
        }


        private void Check_应付与统计应付()
        {
            int int_起始供应商ID;
            // Blank text leaves 0, which turns the start-ID skip below off.
            int.TryParse(this.txt_供应商ID.Text.Trim(), out int_起始供应商ID);

            if (this._dt_供应商应付 == null)
            {
                return;
            }

            for (int i = this._当前数组下标; i < this._dt_供应商应付.Rows.Count; i++)
            {
                // Lets the form handle clicks during the long loop. This is how the 停止 click gets
                // to run and change _bl_执行.
                System.Windows.Forms.Application.DoEvents();

                if (true != this._bl_执行)
                {
                    break;
                }

                // Rows with an ID below the start ID are skipped only while no row has been
                // checked yet; once one is checked, _当前数组下标 is at least 1 and later rows are not
                // skipped. Example: IDs 3, 5, 8 with start 5 skip row 0, then check rows 1 and 2.
                if (int_起始供应商ID > 0 && this._当前数组下标 < 1)
                {
                    if (Convert.ToInt32(this._dt_供应商应付.Rows[i]["供应商ID"]) < int_起始供应商ID)
                    {
                        continue;
                    }

                    // Moves the bar past the skipped rows in one step.
                    this.progressBar.Value = i;
                }

                this.lb_检索位置.Text = "查询供应商："+this._dt_供应商应付.Rows[i]["供应商ID"].ToString();

                decimal deci_统计应付额 = 0;

                  // A false result records the supplier as a failure, together with the total the
                  // call returns through the ref argument, which starts at 0.
                  if(CheckData.Check_应付_By付款记录(this._dt_供应商应付.Rows[i]["供应商ID"].ToString(),
                                             Convert.ToDecimal(this._dt_供应商应付.Rows[i]["结余金额"]),
                                             Convert.ToDecimal(this._dt_供应商应付.Rows[i]["生成应付额"]),
                                             ref deci_统计应付额) == false)
                {
                    Add_异常应付(i, deci_统计应付额);
                }

                
                this.progressBar.Value = i + 1;

                // Saved after each row so a later resume starts at the next unchecked supplier
                // instead of repeating this one.
                _当前数组下标 = i + 1;

            }

           
              // After a stop the bar is short of Maximum, so the button keeps the 开始 text set by
              // the stop click and the run can be resumed.
              if(this.progressBar.Value == this.progressBar.Maximum)
              {
                  this.btn_控制进度条.Text = "查询完成";
                  this.lb_检索位置.Text = "检索结束";
              }

         
        }

        /// <summary>
        /// Copies the ID, name and stored balance from source row i and adds the recomputed total.
        /// The new row shows in the bound grid straight away.
        /// </summary>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            DataRow dr_新行 = this._dt_应付差异.NewRow();
            dr_新行["供应商ID"] = this._dt_供应商应付.Rows[i]["供应商ID"];
            dr_新行["供应商名称"] = this._dt_供应商应付.Rows[i]["供应商名称"].ToString();
            dr_新行["结余金额"] = Convert.ToDecimal(this._dt_供应商应付.Rows[i]["结余金额"]);
            dr_新行["统计应付额"] = deci_统计应付额;

            this._dt_应付差异.Rows.Add(dr_新行);
        }

        #endregion





        /// <summary>
        /// The button text is the state: 查询 loads and runs, 停止 pauses, 开始 resumes and 查询完成 resets.
        /// Each branch returns, so one click moves one state.
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // This runs from inside the loop's DoEvents. It only sets the flag, and the loop then
            // breaks on its next check.
            if (this.btn_控制进度条.Text == "停止")
            {
                this._bl_执行 = false;
                this.btn_控制进度条.Text = "开始";
                return;
            }

            if (this.btn_控制进度条.Text == "开始")
            {
                this._bl_执行 = true;
                this.btn_控制进度条.Text = "停止";
                this.Check_应付与统计应付();
                return;
            }

            if (this.btn_控制进度条.Text == "查询")
            {
                this.Star_搜素异常应付();

                // Nothing loaded, or an empty supplier list (Maximum 0, which Value already
                // equals): nothing is checked and the button stays on 查询.
                if (this._dt_供应商应付 == null || this.progressBar.Value == this.progressBar.Maximum)
                {
                    return;
                }

                this._bl_执行 = true;
                this.btn_控制进度条.Text = "停止";
                this.Check_应付与统计应付();
                return;
            }


            if (this.btn_控制进度条.Text == "查询完成")
            {
                // Only this branch clears the index, the tables and the bar, so a finished run
                // must pass through here before a new 查询.
                this.Clear_变量();
                this.btn_控制进度条.Text = "查询";
                return;
            }
        }

    

         /// <summary>
         /// 结束查询后，清除上次查询数据
         /// </summary>
        private void Clear_变量()
        {
             this.txt_供应商ID.Enabled = true;

             this._dt_应付差异 = null;
             this.progressBar.Value = 0;
             this._dt_供应商应付 = null;
             this._bl_执行 = true;

             this.dgv_往来.DataSource = null;
             this.dgv_应付差异.DataSource = null;

             // Reset so the next run starts from the first supplier and the start-ID skip applies
             // again.
             this._当前数组下标 = 0;


            this.lb_检索位置.Text = "";
        }



        #region 应收往来



        /// <summary>
        /// Loads one supplier's records through db_YingSF_rec.GetOneIDRec and fills 余额 on each row
        /// with a running balance. Each row adds 期初金额 plus 入库金额 minus 付款 and 结欠优惠 to the previous
        /// total. Example: rows (100, 50, 30, 0) then (0, 20, 10, 5) give 120, then 125. An empty
        /// ID or a null result clears the ledger grid.
        /// </summary>
        private void ReFresh_供应商应付明细(string str_供应商ID)
        {

                 if (str_供应商ID != "")
                {

                    DataSet ds_应收 = new db_YingSF_rec().GetOneIDRec(str_供应商ID);


                    if (null != ds_应收)
                    {
                        // Only the first table of the set is read.
                        DataTable dt = ds_应收.Tables[0];

                        decimal cur_期初金额 = 0;

                        foreach (DataRow dr in dt.Rows)
                        {
                            // Rows are summed in the order the query returns them, so each 余额
                            // depends on that order.
                            cur_期初金额 = cur_期初金额 + (Convert.ToDecimal(dr["期初金额"]) + Convert.ToDecimal(dr["入库金额"]) - Convert.ToDecimal(dr["付款"]) - Convert.ToDecimal(dr["结欠优惠"]));
                            dr["余额"] = cur_期初金额;
                        }

                        dgv_往来.DataSource = dt;


                    }
                    else
                    {

                        this.dgv_往来.DataSource = null;
                        return;
                    }

                }
                 else
                 {
                     this.dgv_往来.DataSource = null;
                 }
        }


        #endregion

        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or unbound, as after Clear_变量.
            if (dgv_应付差异.CurrentRow == null)
            {
                return;
            }

            // The cell is looked up by the column name 供应商ID, which the grid's designed columns
            // include.
            string str_供应商ID = dgv_应付差异.CurrentRow.Cells["供应商ID"].Value.ToString();

            this.ReFresh_供应商应付明细(str_供应商ID);
        }
    }
}
