/*
 * Lets the user pay a supplier, either against its opening debt or against invoices (票) ticked in
 * the grid. On load it makes sure a supplier is set, fills the caption, a one-month date range and
 * the filter, then loads the invoice grid and the opening-balance boxes. Both payment buttons
 * follow the same path: open a payment dialog, save through a transactional call whose non-empty
 * strMsg means failure, write two log entries, refresh the affected data, set _Is_已经收款, then print
 * the saved record or show a message. Closing the form asks the parent frame to requery.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Finance;
using Common;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
        public Frm_SuppliePiaoPay()
        {
            InitializeComponent();
        }
           
        private void Frm_SuppliePiaoPay_Load(object sender, System.EventArgs e)
        {
            // Without a supplier the form stays empty, since every query below needs its ID: opened
            // from the menu, none is given, so one is chosen here.
            if (this._oSupplier.供应商ID == 0)
            {
                FrmD_ChooseSupplier dlg = new FrmD_ChooseSupplier();
                dlg._Allow_添加供应商 = false;
                dlg.ShowDialog();
                this._oSupplier = dlg.oSupplier;
            }
            // Reached when the chooser dialog hands back no supplier; the form is left unfilled.
            if (this._oSupplier == null)
            {
                MessageBox.Show("请先选择供应商");
                return;
            }
            this.dgvToolButton2.ExcelCaption = "供应商票据";
            this.lb_Caption.Text = "【" + this._oSupplier.名称 + "】往来账";
            this.dgv_PayFor.ReadOnly = false;
            this.dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.dtp_日期._EndDate = DateTime.Now;
            // Selecting the first filter entry gives cb_出库方式 a SelectedItem, which RefreshPiaoData
            // reads without a null check.
            this.cb_出库方式.SelectedIndex = 0;
            this.RefreshPiaoData();
            this.Refresh_期初应收();
        }
               
        /// <summary>
        /// Reloads the supplier from the database by ID and replaces _oSupplier, so the cached
        /// 期初欠款额 used by the opening-debt button stays current after a payment. Values show with
        /// two decimals, e.g. 1234.5 as "1234.50".
        /// </summary>
        private void Refresh_期初应收()
        {           
            this._oSupplier = Parameters.biz_Supplier.Query_oByID(this._oSupplier.供应商ID.ToString());
            this.txt_期初应付额.Text = this._oSupplier.期初应付额.ToString("F2");
            this.txt_期初已付额.Text = this._oSupplier.期初已付额.ToString("F2");
            this.txt_期初优惠额.Text = this._oSupplier.期初优惠额.ToString("F2");
            this.txt_期初欠款额.Text = this._oSupplier.期初欠款额.ToString("F2");
        }


        //期初付款
        private void btn_对期初付款_Click(object sender, System.EventArgs e)
        {
            // Reads the cached balance, which Refresh_期初应收 updates after every successful payment,
            // so a zero debt blocks a second payment.
            decimal v_期初欠款额 = this._oSupplier.期初欠款额;
            if (v_期初欠款额 == 0)
            {
                MessageBox.Show("已经无期初欠款可以付");
                return;
            }
            // The outstanding opening debt is offered as the amount; the third argument is passed
            // as null.
            FrmD_公共付款对话框 v_FrmD_公共付款对话框 = new FrmD_公共付款对话框(enumFinanceRec.供应商付款,this._oSupplier,null,v_期初欠款额);
            v_FrmD_公共付款对话框._日期 = DateTime.Now.Date;
          
            if (v_FrmD_公共付款对话框.ShowDialog() == DialogResult.Cancel)
                return;
            // A second confirmation after the dialog; cancelling here saves nothing.
            if (MessageBox.Show("请确认现在对上述合同付款", "ss", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // The dialog's filled-in return structure is what gets saved.
            stru_付款返回 tv_資料 = Parameters.CaiWu.期初收付款.Save_Transact_供应商_付期初欠款(v_FrmD_公共付款对话框._stru_返回参数);
            if (tv_資料.strMsg.Trim() != "")
            {
                MessageBox.Show("写数据失败,请刷新后再重试!!");
                return;
            }
            // Math.Abs logs the amount without its sign, e.g. -300 is written as "300.00".
            Common.LogHelper.WriteLog("付款", "金额:" + Math.Abs(v_FrmD_公共付款对话框._stru_返回参数.金额).ToString("F2"));
            Common.LogHelper.WriteLog("付款记录", "金额:" + Math.Abs(v_FrmD_公共付款对话框._stru_返回参数.金额).ToString("F2"));
            this.Refresh_期初应收();

            this._Is_已经收款 = true;
            if (v_FrmD_公共付款对话框._IsPrint)
            {
                // The printed record is loaded by the ID the save returned.
                Common.ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(tv_資料.Int_付款记录ID.ToString()), Common.printType.prType_预览_打印);
            }
            else
            {
                MessageBox.Show("已经付款");
            }
        }
        /// <summary>
        /// Builds a comma-separated list of 票ID values from rows whose 选中 cell is 1, or "" when
        /// none are ticked. Null 选中 cells are written back as 0 in the grid.
        /// </summary>
        private string GetSelectPiaoID()
        {
            if (this.dgv_PayFor.RowCount < 1)
                return "";
            string strTemp = "";
            //获取表格选中值
            for (int i = 0; i < this.dgv_PayFor.RowCount; i++)
            {
                DataGridViewCell v_选择 = this.dgv_PayFor.Rows[i].Cells["选中"];
                if (v_选择.Value == null)
                {
                    v_选择.Value = 0;
                }
                if (Convert.ToInt32(v_选择.Value.ToString()) == 1)
                {
                    strTemp = strTemp + this.dgv_PayFor.Rows[i].Cells["票ID"].Value.ToString() + ",";
                }
            }
            if (strTemp.Trim() == "")
                return "";
            // Drops the trailing comma: ticked IDs 5 and 8 give "5,8," and then "5,8".
            return strTemp.Substring(0,strTemp.Length-1);
        }


        private void btn_查询票_Click(object sender, EventArgs e)
        {
            RefreshPiaoData();
        }

        /// <summary>
        /// Builds a filter fragment that starts with the supplier ID and gets optional date,
        /// entry-type and invoice-number clauses added on.
        /// </summary>
        private void RefreshPiaoData()
        {          
            String TheSqlString;
         
            DataSet ds;
            String DateStr;            
            
            string[] strWhereConditionaArray;

            TheSqlString = " 供应商ID= " + this._oSupplier.供应商ID.ToString();
            if (this.chk_日期.Checked)
            {
                // With dates on, the fragment becomes e.g. " 供应商ID= 12 and 票日期>='<begin>' and
                // 票日期<='<end>' ", with dates in yyyy-MM-dd form.
                DateStr = TheSqlString;
                strWhereConditionaArray = new string[6];
                //供应商条件，开始日期，结束日期
                strWhereConditionaArray[0] = DateStr;
                strWhereConditionaArray[1] = " and 票日期>='";
                strWhereConditionaArray[2] = this.dtp_日期._BeginDate.ToString("yyyy-MM-dd");
                strWhereConditionaArray[3] = "' and 票日期<='";
                strWhereConditionaArray[4] = this.dtp_日期._EndDate.ToString("yyyy-MM-dd");
                strWhereConditionaArray[5] = "' ";
                TheSqlString = string.Concat(strWhereConditionaArray);
            }
            if (this.cb_出库方式.SelectedItem.ToString() != "全部")
            {
                // Single quotes are doubled so the text stays inside the SQL literal.
                TheSqlString = TheSqlString + " and 入库方式='" + this.cb_出库方式.SelectedItem.ToString().Replace("'", "''") + "' ";
            }
            if (this.txt_票号.Text != "")
            {
                // Matches the typed text anywhere in the invoice number.
                TheSqlString = TheSqlString + " and fapiao_no like '%" + this.txt_票号.Text.Trim().Replace("'", "''") + "%'";
            }

            // The supplier ID and the "show fully paid" flag are passed alongside the fragment.
            ds = new Parameters.db_YingSF_rec().v_获取供应商票数据(this._oSupplier.供应商ID.ToString(), this.chk_显示完全付款的票.Checked, TheSqlString);
            // No rows clears both the grid and the totals line.
            if (ds == null || ds.Tables == null || ds.Tables[0].Rows.Count <= 0)
            {
                this.dgv_PayFor.DataSource = null;
                this.txt_合计PayFor.Text = "";
            }
            else
            {
                this.dgv_PayFor.DataSource = ds.Tables[0];
                // Totals are summed from the bound grid columns, with 金额 shown as the unpaid part.
                this.txt_合计PayFor.Text = "出库合计：" + this.dgv_PayFor.RowCount
                    + "   票总数 : " + GridHelper.Get列合计(this.dgv_PayFor, "票", "").ToString()
                    + "  总金额" + GridHelper.Get列合计(this.dgv_PayFor, "合计", "").ToString()
                    + "   已付 : " + GridHelper.Get列合计(this.dgv_PayFor, "实际已付款", "").ToString()
                    + "   未付 : " + GridHelper.Get列合计(this.dgv_PayFor, "金额", "").ToString();
            }
            Frame.MyControls.ExtendedDgvDrawCount.RefreshIndex(this.dgvToolButton2, this.txt_合计PayFor.Text);

        }
        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {         
            string strPiaoids;      
            decimal m_胡款合计;          
            Parameters.os_Piao_In os_PiaoInPayFor = null;
            if (this.dgv_PayFor.RowCount < 1)
                return;
            strPiaoids = GetSelectPiaoID();
            if (strPiaoids.Trim() == "")
            {
                MessageBox.Show("没有选中可以付款的票");
                return;
            }
            m_胡款合计 = 0;
            // The selected IDs go into an in-clause, and their 欠款额 values are added up; invoices
            // owing 100 and 250 give 350 as the total payable.
            os_PiaoInPayFor = Parameters.biz_Piao_In.Query_osByCond(" 入库票ID in (" + strPiaoids + ")");

            if (os_PiaoInPayFor != null)
            {
                foreach (o_Piao_In var_Cur_PiaoIn in os_PiaoInPayFor.objs)
                {
                    m_胡款合计 = m_胡款合计 + var_Cur_PiaoIn.欠款额;
                }
            }
            
            FrmD_SupplierPay v_FrmD_SupplierPay = new FrmD_SupplierPay();
            v_FrmD_SupplierPay._JinE_总应付金额 = m_胡款合计;
            v_FrmD_SupplierPay._oSupplier = this._oSupplier;
            // Reads the selection from the grid again rather than reusing strPiaoids.
            v_FrmD_SupplierPay._strPiaoIDs = GetSelectPiaoID();
            
            if (v_FrmD_SupplierPay.ShowDialog() == DialogResult.Cancel)
                return;

            Parameters.stru_付款返回 tv_資料 = Parameters.CaiWu.采购付款.Save_Transact_供应商_对采购票收款(v_FrmD_SupplierPay.stru_付款信息);
            if (tv_資料.strMsg != "")
            {
                MessageBox.Show(tv_資料.strMsg + ",写数据失败");
                return;
            }
            Common.LogHelper.WriteLog("付款", "金额:" + Math.Abs(v_FrmD_SupplierPay.stru_付款信息.金额).ToString("F2"));
            Common.LogHelper.WriteLog("付款记录", "金额:" + Math.Abs(v_FrmD_SupplierPay.stru_付款信息.金额).ToString("F2"));

            // Only the invoice grid is refreshed here, since this payment is made against
            // invoices.
            this.RefreshPiaoData();
            this._Is_已经收款 = true;
            if (v_FrmD_SupplierPay._IsPrint)
            {
                Common.ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(tv_資料.Int_付款记录ID.ToString()), Common.printType.prType_预览_打印);
            }
            else
            {
                MessageBox.Show("已经付款");
            }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is enabled only while the date filter is ticked.
            this.dtp_日期.Enabled = this.chk_日期.Checked;
        }

        private void Frm_SuppliePiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the parent frame reload its own data once payments may have changed it.
            if (this.ParentFrame != null)
                this.ParentFrame.Queryond(false);
        }



    }
}
