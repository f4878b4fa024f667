/*
 * Collects a customer's payment and discount against the sales tickets they still owe on, and
 * hands the result back to the caller instead of saving it. The caller sets _oCustomer and
 * _JinE_总应收额 before showing the dialog; Load fills the header fields from them and lists the
 * tickets through RefreshData_Piao. On OK the grid's per-ticket payment and discount columns are
 * checked against the typed totals and against each ticket's debt. The accepted entries go into
 * stru_收款信息 and _IsPrint, and the dialog result becomes OK so the caller can read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame.MyControls;
using Frame;
using System.Linq;


namespace Finance
{
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
        #region 初始设置
        //顾客
        public o_Customer _oCustomer;
        //选择销售票的ID,采用","分割
        public string _strPiaoIDs = "";
        //总应收（应付）金额
        public decimal _JinE_总应收额;
        //付款收款后是否打印
        public bool _IsPrint = false;
        //采用外部取得全部信息的方法
        public stru_付款参数集 stru_收款信息;
        //最大欠款优惠额
        decimal _JinE_最大优惠;
        /// <summary>
        /// Starts at -1 and is only replaced on Load, with the category looked up for sales income.
        /// </summary>
        int _ID_经营分类 = -1;
        //银行帐户
        os_Finance_ZiChan _osFinance_ZiChan = new os_Finance_ZiChan();
        //付款方式
        private int _payType;
        //付款金额
        private decimal _payMoney;

        /// <summary>
        /// Designer-managed container and controls; the grid columns below are bound by name when
        /// AutoGenerateColumns is off.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_应收付额;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_付款方式;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_收付款;
        private System.Windows.Forms.Label label10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private Frame.MyControls.LableLine txt_名称;
        private Frame.MyControls.LableLine txt_金额;
        private Frame.MyControls.LableLine txt_欠款额;
        private Frame.MyControls.LableLine txt_优惠额;
        private Frame.MyControls.LableLine txt_实际付款;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private Frame.MyControls.LableLine txt_预付金额;
        private System.Windows.Forms.Label lb_预付金额;
        private DevComponents.DotNetBar.ButtonX btn_自动填金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注1;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_CustomerPay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns right after the warning when no customer was supplied, so the form then stays
        /// empty and every later step is skipped.
        /// </summary>
        private void FrmD_CustomerPay_Load(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                MessageBox.Show("请先选择客户（供应商）！");
                return;
            }
            // The stored setting defaults to 0 when absent, so the print box starts unchecked
            // unless the saved value is exactly 1.
            int print = (int)IniSetting.LoadGlobalSet("打印收付款内容", "收付款时打印按钮", 0m);
            chk_收付款后打印.Checked = (print == 1);
            // Stores the current operator's discount ceiling, read once per opening of the dialog.
            _JinE_最大优惠 = biz_Operator.GetMaxYouHuiJinE(Frame.global_Set.sNowOperatorID);

            cb_付款方式.refresh_data();
            cb_付款方式.Select();
            _ID_经营分类 = CommonBiz.get_经营分类ID(Common.Type_JingYing.收入_销售收入);

            // Value is assigned right after Text, so the business date from Biz_Common.CurrentDate
            // is what the picker finally shows.
            dtp_日期.Text = DateTime.Now.ToString("yyyy-MM-dd");
            dtp_日期.Value = Biz_Common.CurrentDate();
            // Amount and remaining debt both start at the full receivable, for example 150.00 when
            // the caller passed 150.
            txt_金额.Text = txt_欠款额.Text = _JinE_总应收额.ToString("#0.00");
            txt_名称.Text = _oCustomer.顾客名称;

            // If the customer's default asset category is not among the combo items, the text
            // comes back empty and cash is chosen instead.
            cb_付款方式.SelectedValue = _oCustomer.默认资产分类ID;
            if (cb_付款方式.Text == "")
            {
                cb_付款方式.Text = "现金";
            }

            dgv_票.AutoGenerateColumns = false;
            RefreshData_Piao();
        }
        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // An empty ticket grid means there is nothing to settle, so the dialog stays open.
            if (dgv_票.RowCount < 1)
            {
                MessageBox.Show("没有可付票，不需要付款！");
                return;
            }
            //求合计
            set_合计信息();

            //核对表格合计与输入金额
            decimal sumJinE_本次付款额 = GridHelper.Get列合计(dgv_票, "本次付款额", "");
            // Both sides go through decimal conversion, so the grid column total must equal the
            // typed actual payment exactly.
            if (sumJinE_本次付款额 != DataType.decimal_from_obj(txt_实际付款.Text))
            {
                MessageBox.Show("本次付款额合计与实际付款不一致！");
                return;
            }
            decimal sumJinE_优惠额 = GridHelper.Get列合计(dgv_票, "优惠额", "");
            if (sumJinE_优惠额 != DataType.decimal_from_obj(txt_优惠额.Text))
            {
                MessageBox.Show("优惠额合计与输入的优惠额不一致！");
                return;
            }
            // Remaining debt is the total ticket debt minus payments minus discounts. Debts 100 +
            // 50, paid 120 and discount 10 leave 20, which must match the debt box.
            decimal sumJinE_剩余欠款额 = decimal.Subtract(decimal.Subtract(GridHelper.Get列合计(dgv_票, "欠款额", ""), sumJinE_本次付款额), sumJinE_优惠额);
            if (sumJinE_剩余欠款额 != DataType.decimal_from_obj(txt_欠款额.Text))
            {
                MessageBox.Show("欠款额合计与应收付额不一致！");
                return;
            }

            //是否输入了付款额或优惠额
            bool isInput = false;
            // At least one row must carry a nonzero payment or discount; a grid of zeros is
            // rejected with a prompt and focus on the grid.
            foreach (DataGridViewRow iDataRow in dgv_票.Rows)
            {
                if (iDataRow.Cells["本次付款额"].FormattedValue != null
                    && DataType.decimal_from_obj(iDataRow.Cells["本次付款额"].FormattedValue.ToString()) != 0)
                {
                    isInput = true;
                    break;
                }
                // A row with no discount value is passed over rather than converted.
                if (iDataRow.Cells["优惠额"].FormattedValue == null) continue;
                if (DataType.decimal_from_obj(iDataRow.Cells["优惠额"].FormattedValue.ToString()) != 0)
                {
                    isInput = true;
                    break;
                }
            }
            if (isInput == false)
            {
                MessageBox.Show("请输入本次付款额或优惠额！");
                dgv_票.Focus();
                return;
            }

            stru_收款信息 = new stru_付款参数集();
            stru_收款信息.资产分类ID = DataType.int_from_obj(cb_付款方式.SelectedValue);
            stru_收款信息.使用预付款 = false;
            // When the chosen method draws on the prepaid balance, that balance must cover the
            // whole actual payment before the flag is set.
            if (this.Is_用预付款(cb_付款方式.Text))
            {
                if (DataType.decimal_from_obj(txt_预付金额.Text) < DataType.decimal_from_obj(txt_实际付款.Text))
                {
                    MessageBox.Show("预付金额不足！");
                    return;
                }
                stru_收款信息.使用预付款 = true;
            }
            stru_收款信息.财务记录类型 = Parameters.enumFinanceRec.顾客_销售;
            stru_收款信息.备注 = txt_备注.Text;
            stru_收款信息.付款方式 = cb_付款方式.Text;
            stru_收款信息.付款人 = txt_付款人.Text;
            stru_收款信息.顾客或供应商 = _oCustomer.顾客名称;
            stru_收款信息.顾客或供应商ID = _oCustomer.顾客ID;
            stru_收款信息.金额 = DataType.decimal_from_obj(txt_实际付款.Text);
            stru_收款信息.日期 = this.dtp_日期.Value.Date;
            stru_收款信息.收款人 = txt_收款人.Text;
            stru_收款信息.优惠额 = DataType.decimal_from_obj(txt_优惠额.Text);

            List<stru_单票付款信息> lsDanPiao = new List<stru_单票付款信息>();
            string strTipInfo = "";
            // Each row is checked against its own debt, keeping the sign of the debt in mind, and
            // the rows that pass are gathered into per-ticket records.
            foreach (DataGridViewRow dgvRow in dgv_票.Rows)
            {
                stru_单票付款信息 unit = new stru_单票付款信息();
                decimal decJinE_欠款额 = DataType.decimal_from_obj(dgvRow.Cells["欠款额"].FormattedValue.ToString());
                decimal decJinE_本次付款额 = DataType.decimal_from_obj(dgvRow.Cells["本次付款额"].FormattedValue.ToString());
                decimal decJinE_优惠额 = DataType.decimal_from_obj(dgvRow.Cells["优惠额"].FormattedValue.ToString());
                #region 消息提示
                // The warning text is built for every row but shown only when that row fails the
                // check below.
                string[] strRowInfo = new string[5];
                strRowInfo[0] = "行序";
                strRowInfo[1] = (dgvRow.Index + 1).ToString();
                strRowInfo[2] = "的销售票号：";
                strRowInfo[3] = dgvRow.Cells["票号"].FormattedValue.ToString();
                strRowInfo[4] = "，本次付款额与优惠额之和超出欠款额！";
                strTipInfo = string.Concat(strRowInfo);
                #endregion
                decimal decJinE_付款合计 = decimal.Add(decJinE_本次付款额, decJinE_优惠额);
                // For a positive debt, payment plus discount may not go above it: debt 80 with
                // payment 70 and discount 20 gives 90 and is refused. For a negative debt they may
                // not go below it: debt -30 with payment -40 is refused.
                if ((decJinE_欠款额 > 0 && decJinE_付款合计 > decJinE_欠款额)
                    || (decJinE_欠款额 < 0 && decJinE_付款合计 < decJinE_欠款额))
                {
                    MessageBox.Show(strTipInfo);
                    dgv_票.ClearSelection();
                    // Moves the current cell to the offending row's payment cell so it can be
                    // corrected at once.
                    dgv_票.CurrentCell = dgv_票.Rows[dgvRow.Index].Cells["本次付款额"];
                    dgv_票.CurrentCell.Selected = true;
                    return;
                }
                // Rows with neither a payment nor a discount produce no detail record.
                if (decJinE_本次付款额 == 0 && decJinE_优惠额 == 0) continue;
                unit.付款额 = decJinE_本次付款额;
                unit.票ID = DataType.int_from_obj(dgvRow.Cells["销售票ID"].FormattedValue.ToString());
                unit.优惠额 = decJinE_优惠额;
                lsDanPiao.Add(unit);
            }
            // Only the filtered rows reach the caller, so the array can be shorter than the grid.
            stru_收款信息.票付款明细 = lsDanPiao.ToArray();

            // CheckInput runs after the full payment structure has been built; a false result
            // keeps the dialog open.
            if (CheckInput() == false)
            {
                return;
            }
            // The print choice is copied before the confirmation prompt, so Cancel leaves the new
            // value in _IsPrint without closing.
            _IsPrint = chk_收付款后打印.Checked;

            if (MessageBox.Show("是否保存本次收付款？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Setting DialogResult closes a modally shown dialog and tells the caller to save
            // stru_收款信息.
            this.DialogResult = DialogResult.OK;
        }
    }

}
