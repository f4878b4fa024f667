/*
 * A WinForms form for taking one customer's payments, either against the opening balance or
 * against selected sales tickets. On load it makes sure a customer is set and hides the profit
 * columns from users without that right. It then sets a one-month default date range, reloads the
 * opening figures and fills the ticket grid. Both payment buttons work the same way: a payment
 * dialog gathers the details, a Parameters.CaiWu save returns a result whose non-empty strMsg
 * means failure, the shown data is refreshed, _Is_已经收款 is set to true and a receipt is printed by
 * payment record ID.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace Finance
{
    /// <summary>
    /// 客户对票收款
    /// </summary>
    public partial class Frm_CustomerPiaoPay : FrmBaseSizeFrame
    {
        /// <summary>
        /// 客户对票收款
        /// </summary>
        public Frm_CustomerPiaoPay()
            : base()
        {
            InitializeComponent();
            ShowLoadding();
        }

        void Frm_CustomerPiaoPay_Load(object sender, EventArgs e)
        {
            // Everything below relies on _oCustomer: opened from the menu, no customer is given, so
            // one is chosen here.
            if (_oCustomer == null)
            {
                FrmD_ChooseCustomer dlg = new FrmD_ChooseCustomer();
                dlg._Allow_添加顾客 = false;
                dlg.ShowDialog();
                _oCustomer = dlg.oCustomer;
            }
            // Still null here when the chooser was closed without a pick; the form then stays open
            // with an empty grid and blank opening figures.
            if (_oCustomer == null)
            {
                InternetLogic.ShowInForm("请先选择客户！");
                return;
            }

            // Without this right, the two columns are hidden both in the grid and in
            // dgvToolButton2's column list.
            _IsHave_进价利润查看权 = InternetLogic.CurrentUser.B_HaveRight("账款", "收款_进价利润率");
            if (!this._IsHave_进价利润查看权)
            {
                dgv_Main.Columns["_cb_票状态v"].Visible = false;
                dgv_Main.Columns["_cb_利润率v"].Visible = false;

                dgvToolButton y = this.dgvToolButton2;
                y.HideColumns(",_cb_票状态v,_cb_利润率v");
            }
            // Turned off so binding a table in RefreshDgv shows only the designer's columns.
            dgv_Main.AutoGenerateColumns = false;

            // The date range is used for filtering only when chk_日期 is checked, but it always goes
            // into the grid's header text.
            this.dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.dtp_日期._EndDate = DateTime.Now;
            this.cb_销售方式.SelectedIndex = 0;
            this.lb_Caption.Text = "客户对票收款【" + _oCustomer.顾客名称 + "】";

            Refresh_期初应收();
            RefreshDgv();
        }

        void Refresh_期初应收()
        {
            // Replaces _oCustomer with a fresh copy loaded by its ID, so the text boxes and the
            // opening-balance button see current figures. If nothing comes back, the text boxes
            // keep their old values.
            _oCustomer = (o_Customer)InternetLogic.GetCustomerInfo(this._oCustomer.顾客ID.ToString());

            if (_oCustomer == null)
            {
                return;
            }

            this.txt_期初欠款额.Text = this._oCustomer.期初欠款额.ToString("0.00");
            this.txt_期初已收额.Text = this._oCustomer.期初已收额.ToString("0.00");
            this.txt_期初应收额.Text = this._oCustomer.期初应收额.ToString("0.00");
            this.txt_期初优惠额.Text = this._oCustomer.期初优惠额.ToString("0.00");
        }

        private void btn_对期初收款_Click(object sender, EventArgs e)
        {
            // 期初欠款额 is what is still owed on the opening balance; zero or less ends the handler
            // before any dialog opens.
            decimal yue_未收期初款 = this._oCustomer.期初欠款额;

            if (yue_未收期初款 <= 0)
            {
                InternetLogic.ShowInForm("尚有充值款可供使用!");
                return;
            }

            FrmD_公共付款对话框 frm = new FrmD_公共付款对话框(enumFinanceRec.期初应收款收款, null, _oCustomer, yue_未收期初款);
            frm._日期 = DateTime.Now.Date;
            // Cancelling the payment dialog ends the handler before the confirmation box and
            // before anything is saved.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) { return; }

            if (MessageBox.Show("确定要对期初欠款进行收款吗？", "提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            stru_付款返回 ghui = Parameters.CaiWu.期初收付款.Save_Transact_顾客_收期初欠款(frm._stru_返回参数);

            if (ghui.strMsg != "")
            {
                InternetLogic.ShowInForm("操作失败");
                return;
            }

            InternetLogic.WriteLog("欠款额:", "应收额:" + Convert.ToDecimal(frm._stru_返回参数.金额).ToString("0.00"));
            InternetLogic.WriteLog("收款额:", "应收额:" + Convert.ToDecimal(frm._stru_返回参数.金额).ToString("0.00"));

            // Reloading here updates 期初欠款额 in _oCustomer, so the next click checks against the
            // reduced balance.
            Refresh_期初应收();
            this._Is_已经收款 = true;

            // The save has already succeeded at this point, so a false _IsPrint only adds a note
            // to print the receipt by hand.
            if (frm._IsPrint == false)
            {
                InternetLogic.ShowInForm("收款已经成功！\r\n\r\n但打印失败，请手动打印收款凭条！");
                return;
            }
            InternetLogic.PrintPaperReport(InternetLogic.GetReport_客户收款凭条(ghui.Int_付款记录ID.ToString()), printType.直接打印);
        }

        /// <summary>
        /// Builds a comma-separated list of the _id values of rows whose _ck cell parses to 1. For
        /// example, checked rows with ids 12 and 15 give "12,15". Returns "" when the grid is empty
        /// or nothing is checked. A null _ck cell is written back as 0 as it goes.
        /// </summary>
        private string GetSelectPiaoID()
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return "";
            }

            string piaoids = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].Cells["_ck"].Value == null)
                {
                    dgv_Main.Rows[i].Cells["_ck"].Value = 0;
                }
                if (InternetLogic.objToInt(dgv_Main.Rows[i].Cells["_ck"].Value.ToString()) != 1)
                {
                    continue;
                }
                piaoids += dgv_Main.Rows[i].Cells["_id"].Value.ToString() + ",";
            }
            if (piaoids.Trim() == "")
            {
                return "";
            }

            // Drops the trailing comma added after the last id.
            return piaoids.Substring(0, piaoids.Length - 1);

        }

        private void btn_查询票_Click(object sender, EventArgs e)
        {
            RefreshDgv();
        }

        private void RefreshDgv()
        {
            // Filter text starting with the customer condition; each later filter is appended with
            // " and ".
            string sql = " 客户ID=" + _oCustomer.顾客ID.ToString();

            if (this.chk_日期.Checked)
            {
                string[] y = new string[6];
                y[0] = sql;
                y[1] = " and 日期>='";
                y[2] = dtp_日期._BeginDate.ToString("yyyy-MM-dd");
                y[3] = "' and 日期<='";
                y[4] = dtp_日期._EndDate.ToString("yyyy-MM-dd");
                y[5] = "' ";
                // Adds an inclusive range on 日期, with both ends formatted as yyyy-MM-dd and the
                // time of day dropped.
                sql = string.Concat(y);
            }

            // The "全部" entry means no filter on 销售方式.
            if (this.cb_销售方式.SelectedItem.ToString() != "全部")
            {
                sql = sql + " and 销售方式='" + this.cb_销售方式.SelectedItem.ToString() + "' ";
            }

            if (this.txt_票号.Text != "")
            {
                // Single quotes in the ticket number are doubled so they stay inside the quoted
                // literal.
                sql = sql + " and 票号='" + this.txt_票号.Text.Trim().Replace("'", "''") + "' ";
            }
            DataSet ds;

            db_YingSF_rec rec = new db_YingSF_rec();
            // The customer ID is passed on its own, along with whether fully paid tickets should
            // be included.
            ds = rec.GetDataSet_All(_oCustomer.顾客ID.ToString(), this.chk_显示完全付款的票.Checked, sql);

            // The grid is bound only when the first table has rows; otherwise it and the summary
            // text are cleared.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_Main.DataSource = ds.Tables[0];

                this.txt_合计PayFor.Text = "票共：" + this.dgv_Main.Rows.Count.ToString()
                    + " 张，管道产品共：" + GridHelper.Get列合计(this.dgv_Main, "XW金额", "").ToString()
                    + "， 板材共：" + GridHelper.Get列合计(this.dgv_Main, "BC金额", "").ToString()
                    + "，水箱共：" + GridHelper.Get列合计(this.dgv_Main, "SX金额", "").ToString()
                    + "，整体橱柜共：" + GridHelper.Get列合计(this.dgv_Main, "橱柜金额", "").ToString();
            }
            else
            {
                dgv_Main.DataSource = null;
                this.txt_合计PayFor.Text = "";
            }

            dgvToolButton2.TheHeaderText = "日期：" + dtp_日期._BeginDate.ToString("yyyy-MM-dd")
                + " 至 " + dtp_日期._EndDate.ToString("yyyy-MM-dd");
            // The footer repeats the summary line: the ticket count and the column totals for
            // XW金额, BC金额, SX金额 and 橱柜金额.
            dgvToolButton2.TheEndText = this.txt_合计PayFor.Text;
        }

        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }

            string piaoids = GetSelectPiaoID();
            if (piaoids.Trim() == "")
            {
                InternetLogic.ShowInForm("请先勾选需要收款的票！");
                return;
            }

            decimal zonge = new decimal(0);

            // Loads the checked tickets through an id list inside an SQL "in" clause and adds up
            // their 欠款额 as the total due. If nothing is loaded, the total stays 0.
            os_Piao_Out y = (os_Piao_Out)InternetLogic.GetPiaoCS("Fpiao_id in ( " + piaoids + " ) ");
            if (y != null)
            {
                for (int i = 0; i < y.objs.Length; i++)
                {
                    o_Piao_Out piao = y.objs[i];
                    zonge = zonge + piao.欠款额;
                }
            }

            FrmD_CustomerPay frm = new FrmD_CustomerPay();

            frm._JinE_总应收额 = zonge;
            frm._oCustomer = this._oCustomer;
            frm._strPiaoIDs = GetSelectPiaoID();
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            stru_付款返回 param = Parameters.CaiWu.销售收款.Save_Transact_顾客_对销售票付款(frm.stru_收款信息);

            if (param.strMsg != "")
            {
                InternetLogic.ShowInForm(param.strMsg + "\r\n操作失败！");
                return;
            }

            InternetLogic.WriteLog("欠款额:", "应收额:" + Convert.ToDecimal(frm.stru_收款信息.金额).ToString("0.00"));
            InternetLogic.WriteLog("收款额:", "应收额:" + Convert.ToDecimal(frm.stru_收款信息.金额).ToString("0.00"));

            // Reloads the grid so the tickets just paid show their new balances.
            RefreshDgv();
            this._Is_已经收款 = true;

            if (frm._IsPrint == false)
            {
                InternetLogic.ShowInForm("收款已经成功!\r\n\r\n但打印失败，请手动打印收款凭条！");
                return;
            }
            InternetLogic.PrintPaperReport(InternetLogic.GetReport_客户收款凭条(param.Int_付款记录ID.ToString()), printType.直接打印);
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker can be used only while the date filter is on.
            dtp_日期.Enabled = chk_日期.Checked;
        }

        private void Frm_CustomerPiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears TopMost on the owning form when this form closes.
            if (this.Owner != null)
            {
                this.Owner.TopMost = false;
            }
        }
    }
}
