/*
 * Shift-handover dialog: on load it fills three grids with the current operator's collection
 * totals by payment method, that operator's per-ticket receipts, and past handover records in a
 * date range. It then shows totals and lists the operators who can take over. On confirmation it
 * checks the two operators, asks for approval and passes the receiving operator, handover amount,
 * remark and collected amount to biz_ChangeGroup.EndWork. An empty reply from EndWork closes the
 * dialog with DialogResult.OK. The load order matters because ShowText reads totals from a grid
 * that RefreshStat must fill first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using RightManage;
using DevComponents.DotNetBar.Controls;

namespace Finance
{
    public partial class Frm_EndWord : FrmBaseDialog
    {
        #region 控件

        /// <summary>
        /// Designer-created container, released in Dispose when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_交班时间;
        private Frame.TextNumBox txt_交班金额;
        private Common.MyComboBox cb_接班操作员;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_交接班;
        private Frame.MyControls.LableLine txt_收款金额;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Stat;
        private Frame.MyControls.LableLine txt_交班时间;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tp_收款明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_His;
        private DevComponents.DotNetBar.TabItem tp_历史交接班记录;
        private System.Windows.Forms.Label label6;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_历史交接班记录;
        private DevComponents.DotNetBar.PanelEx panel_input;
        private Frame.MyControls.LableLine txt_交班操作员;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_交接班;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 班组ID_历史交接班记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 接班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_历史交接班记录;
        private System.Windows.Forms.Label txt_优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 班组ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前台收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        #endregion

        #region 生命周期

        public Frm_EndWord()
        {
            InitializeComponent();
        }
        
        #endregion

        #region 事件

        /// <summary>
        /// Steps run in a fixed order: the date range is set before RefreshHisRec reads it, and
        /// RefreshStat fills dgv_Stat before ShowText sums its 金额 column.
        /// </summary>
        private void Frm_EndWord_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation means only the columns defined on these grids appear,
            // even when the bound table has extra fields.
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_Stat.AutoGenerateColumns = false;

            // The history range defaults to the last month up to now.
            this.dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.dtp_日期._EndDate = DateTime.Now;
            this.RefreshStat();
            this.RefreshDetail();
            this.RefreshHisRec();
            this.ShowText();
            // The handover amount starts at 0 because btn_Ok_Click converts this text with
            // Convert.ToDecimal.
            this.txt_交班金额.Text = "0";
            this.txt_交班金额.Focus();
        }

        private void ShowText()
        {
            this.txt_交班操作员.Text = global_Set.sNowOperatorName;
            // The time comes from the server, not the local clock. The "H:m:s" format has no zero
            // padding, so five past nine shows as 9:5:0.
            this.txt_交班时间.Text = biz_Operator.GetServerDateTime().ToString("yyyy-MM-dd H:m:s");

            db_ChangeGroup par = new Parameters.db_ChangeGroup();
            // The collected amount is the total of the payment-method grid. It is written with two
            // decimals and converted back to decimal on confirm.
            this.txt_收款金额.Text = CommFun.GetSumFrom_Dgv(dgv_Stat, "金额").ToString("0.00");
            this.txt_优惠额.Text = "优惠额:" + par.Select_优惠额_交接班().ToString("0.00") + "        ";

            Parameters.os_Operator ope = biz_Operator.QueryAll();
            // Operators are shown by 姓名 with 操作员ID as the value. The text is then cleared, so no
            // receiving operator is preselected and the user must choose one.
            if (ope != null && ope.objs != null && ope.objs.Length > 0)
            {
                this.cb_接班操作员.DataSource = ope.objs;
                this.cb_接班操作员.DisplayMember = "姓名";
                this.cb_接班操作员.ValueMember = "操作员ID";
                this.cb_接班操作员.Text = "";
            }
            else
            {
                // With no operators returned, the combo is left unbound.
                this.cb_接班操作员.DataSource = null;
            }
        }

        //刷新统计数据
        private void RefreshStat()
        {
            DataSet ds = new Parameters.db_ChangeGroup().SelectStatShouKuanByOperator();

            // There are three outcomes: no dataset clears the grid, a table with rows is bound,
            // and an empty first table also clears the grid.
            if (ds == null || ds.Tables == null)
            {//统计信息获取失败
                this.dgv_Stat.DataSource = null;
            }
            else if (ds.Tables[0].Rows.Count > 0)
            {
                this.dgv_Stat.DataSource = ds.Tables[0];
            }
            else
            {
                this.dgv_Stat.DataSource = null;
            }
        }

        /// <summary>
        /// Unlike RefreshStat, an empty table is still bound here, so the summary then reports zero
        /// tickets.
        /// </summary>
        private void RefreshDetail()
        {
            DataSet ds = new Parameters.db_ChangeGroup().SelectShouKuanByOperator();
            //明细

            if (ds == null)
            {
                this.dgv_票.DataSource = null;
                this.txt_票合计.Text = "";
            }
            else
            {
                this.dgv_票.DataSource = ds.Tables[0];
                // The summary line holds the ticket count and the sums of the 优惠券标准, 优惠券计提 and
                // 销售金额 columns. The first sum uses default number formatting, the others two
                // decimals.
                this.txt_票合计.Text = "总票数：" + this.dgv_票.RowCount.ToString()
                    + "       可计提优惠券额：" + CommFun.GetSumFrom_Dgv(dgv_票, "优惠券标准").ToString()
                    + "       计提优惠券实发额：" + CommFun.GetSumFrom_Dgv(dgv_票, "优惠券计提").ToString("0.00")
                    + "       总金额：" + CommFun.GetSumFrom_Dgv(dgv_票, "销售金额").ToString("0.00")
                    + "       ";
            }
        }

        //刷新历史交接班记录
        private void RefreshHisRec()
        {
            //历史交接班记录
            string filter = "交班时间>='" + this.dtp_日期._strBeginDate + "' and 交班时间<'" + this.dtp_日期._EndDate.AddDays(1).ToString("yyyy-MM-dd") + "'";

            Parameters.os_ChangeGroup par = biz_ChangeGroup.Query_osByCond(filter);

            // Both a missing result and an empty array leave the history grid unbound.
            if (par!=null&&par.objs!=null)
            {
                if (par.objs.Length > 0)
                {
                    this.dgv_His.DataSource = par.objs;
                }
                else
                {
                    this.dgv_His.DataSource = null;
                }
            }
            else
            {
                this.dgv_His.DataSource = null;
            }          
        }

        /// <summary>
        /// Re-runs the history query with whatever range the date picker now holds.
        /// </summary>
        private void btn_历史交接班记录_Click(object sender, EventArgs e)
        {
            this.RefreshHisRec();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Operators are compared by display name. This check runs before the blank check.
            if(this.txt_交班操作员.Text == this.cb_接班操作员.Text)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("交班人和接班人不能相同", "", MessageBoxButtons.OK);
                this.cb_接班操作员.Focus();
                return;
            }

            // Trim makes a name made only of spaces count as blank.
            if (this.cb_接班操作员.Text.Trim() == "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请输入接班人", "", MessageBoxButtons.OK);
                this.cb_接班操作员.Focus();
                return;
            }

            string reString;
            // Nothing is saved unless the user confirms with OK.
            if (MessageBoxEx.Show("确认交班？", "交班信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The receiving operator is passed by its displayed name, not by the combo's 操作员ID
                // value. Both amounts are parsed from the text boxes.
                reString = biz_ChangeGroup.EndWork(
                    this.cb_接班操作员.Text,
                    Convert.ToDecimal(this.txt_交班金额.Text),
                    this.txt_备注.Text,
                    Convert.ToDecimal(this.txt_收款金额.Text));

                // EndWork returns an empty string on success; any other text is shown as the
                // failure reason and the dialog stays open.
                if (reString.Trim() != "")
                {
                    MessageBoxEx.Show("交班失败：" + reString);
                }
                else
                {
                    // Setting DialogResult to OK tells the caller that the handover was recorded.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the remark box clicks the OK button, so the same validation and
            // confirmation run as for a mouse click.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        #endregion

        #region 释放资源Dispose
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }

    
}
