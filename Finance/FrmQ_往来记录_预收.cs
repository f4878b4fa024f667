/*
 * Lists one customer's advance-receipt ledger records within a date range and lets the operator
 * void one. A host passes the customer ID to RefreshAll, which stores it in _顾客ID. Every later
 * refresh rebuilds the grid from that ID: the search button, toggling the checkbox and a
 * successful void. Refresh_WangLai builds a filter from the dates, the customer and optionally
 * 已红冲=0, then binds the result, fills the total and marks voided rows red. A successful void
 * raises Boiled so the host can update its own view.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 顾客预收往来记录(Frm_顾客预收管理 内嵌):查询、作废;与 FrmQ_往来记录_预付 对应的顾客一侧
    /// </summary>
    public class FrmQ_往来记录_预收 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Boiled fires only after a successful void, with this form as sender.
        /// </summary>
        public delegate void BoiledEventHandler(object sender);

        public event BoiledEventHandler Boiled;

        /// <summary>
        /// Stays 0 until RefreshAll sets it. If that ID finds no customer, Refresh_WangLai leaves
        /// the grid empty.
        /// </summary>
        private int _顾客ID;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.FlowLayoutPanel panel1;
        private System.Windows.Forms.CheckBox chk_显示作废往来记录;
        private Common.DateInterval date_往来日期;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private Frame.TextBoxLine txt_往来;

        public FrmQ_往来记录_预收() { InitializeComponent(); }

        private void FrmQ_往来记录_预收_Load(object sender, EventArgs e)
        {
            this.date_往来日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.date_往来日期._EndDate = DateTime.Now;
        }

        /// <summary>
        /// 记下顾客ID,之后的查询、勾选都按此顾客刷新
        /// </summary>
        public void RefreshAll(int i_顾客ID)
        {
            this._顾客ID = i_顾客ID;
            this.Refresh_WangLai();
        }

        #region 作废往来记录
        private void btn_作废_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so the first selected row is the only one.
            if (dgv_往来.SelectedRows.Count <= 0) return;
            string str_记录ID = Convert.ToString(dgv_往来.SelectedRows[0].Cells["记录ID"].Value);
            if (str_记录ID == "") return;

            o_YingSF_rec o_往来 = biz_YingSF_rec.Query_oByID(str_记录ID);
            if (o_往来 == null) return;

            if (!biz_Right.os_NowOperatorRights.HaveRight("财务管理", "作废预收往来记录"))
            {
                MessageBox.Show("您没有作废预收往来记录的权限！");
                return;
            }
            if (o_往来.已红冲 == 1)
            {
                MessageBox.Show("已经作废或退货记录不能作废！");
                return;
            }
            // Cancel aborts the void, so the void and the cancelled receipt always happen
            // together.
            if (MessageBox.Show("是否一并取消收款？", "操作", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // A blank result means success. Any other text is the failure reason and is shown to
            // the operator.
            string str_结果 = Parameters.CaiWu.付款记录.KillRecord_收款_预收预付(o_往来);
            if (str_结果.Trim() != "")
            {
                MessageBox.Show("作废失败：" + str_结果);
                return;
            }

            MessageBox.Show("作废成功！");
            this.Refresh_WangLai();
            if (this.Boiled != null) this.Boiled(this);
        }
        #endregion

        private void chk_显示作废往来记录_CheckedChanged(object sender, EventArgs e) { this.Refresh_WangLai(); }

        private void btn_查询_Click(object sender, EventArgs e) { this.Refresh_WangLai(); }

        #region 刷新往来记录
        private void Refresh_WangLai()
        {
            // The grid and total are cleared first, so an unknown customer or a null DataSet
            // leaves an empty view instead of stale rows.
            this.dgv_往来.DataSource = null;
            this.txt_往来.Text = "";
            if (biz_Customer.Query_oByID(this._顾客ID.ToString()) == null) return;

            // Both bounds are inclusive and written as yyyy-MM-dd strings. When the checkbox is
            // off, voided rows are filtered out in the query itself.
            string str_往来 = "(来往日期>='" + this.date_往来日期._BeginDate.ToString("yyyy-MM-dd")
                + "' and 来往日期<='" + this.date_往来日期._EndDate.ToString("yyyy-MM-dd") + "')"
                + " and 顾客ID=" + this._顾客ID.ToString();
            if (chk_显示作废往来记录.Checked == false)
                str_往来 += " and 已红冲=0 ";

            DataSet ds = new db_YingSF_rec().Select_预收往来记录(str_往来);
            if (ds == null) return;

            this.dgv_往来.DataSource = ds.Tables[0];
            // Only rows whose 已红冲 is "0" count toward the total. With rows of 100 (0) and 50 (1)
            // shown, the box reads 100.00.
            decimal dec_收款金额 = Frame.CommFun.GetSumFrom_Dgv(this.dgv_往来, "金额", "已红冲", "0");
            this.txt_往来.Text = "合计：预收款：" + dec_收款金额.ToString("0.00");
            foreach (DataGridViewRow dr in dgv_往来.Rows)
            {
                if (Convert.ToString(dr.Cells["已红冲"].Value) == "1")
                {//已作废的标红
                    dr.DefaultCellStyle.ForeColor = Color.Red;
                    dr.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chk_显示作废往来记录 = new System.Windows.Forms.CheckBox();
            this.date_往来日期 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_作废 = new DevComponents.DotNetBar.ButtonX();
            this.txt_往来 = new Frame.TextBoxLine(this.components);
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.Dock = DockStyle.Fill;
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.chk_显示作废往来记录.Name = "chk_显示作废往来记录";
            this.chk_显示作废往来记录.Text = "显示作废往来记录";
            this.chk_显示作废往来记录.AutoSize = true;
            this.chk_显示作废往来记录.CheckedChanged += new EventHandler(this.chk_显示作废往来记录_CheckedChanged);
            this.date_往来日期.Name = "date_往来日期";
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new EventHandler(this.btn_查询_Click);
            this.btn_作废.Name = "btn_作废";
            this.btn_作废.Text = "作废";
            this.btn_作废.Click += new EventHandler(this.btn_作废_Click);
            this.txt_往来.Name = "txt_往来";
            this.txt_往来.ReadOnly = true;
            this.txt_往来.Width = 400;
            this.panel1.Name = "panel1";
            this.panel1.Dock = DockStyle.Top;
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.date_往来日期);
            this.panel1.Controls.Add(this.chk_显示作废往来记录);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Controls.Add(this.btn_作废);
            this.panel1.Controls.Add(this.txt_往来);
            this.panel_Main.Controls.Add(this.dgv_往来);
            this.panel_Main.Controls.Add(this.panel1);
            this.ClientSize = new Size(800, 400);
            this.Name = "FrmQ_往来记录_预收";
            this.Text = "预收往来记录";
            this.Load += new EventHandler(this.FrmQ_往来记录_预收_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
