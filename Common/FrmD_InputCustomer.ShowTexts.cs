/*
 * Fills the customer dialog's controls from the mode in _strOperatorType and the customer in
 * _oCustomer. A blank mode, or 修改 or 复制新增 without a source customer, disables the main panel and
 * stops early. Otherwise the customer's values are copied into the boxes, 新增 then gets today's
 * date and points on, and editing or copying locks the opening amounts. Last, the discount of the
 * selected customer type is looked up and shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Common
{
    /// <summary>
    /// “输入顾客资料”（新增、修改）窗口
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region ShowTexts
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowTexts()
        {
            // Stays null when no type is selected or the lookup finds nothing, and then the
            // discount box keeps its earlier text.
            o_CustomerType oCustomerTypeSelected = null;
            decimal mlDiscountPercent;

            // Cleared first so that only a message set by this call is shown.
            lb_Msg.Text = "";
            // Trim makes a mode of only spaces count as blank. The caption is set after this
            // check, so on this path it keeps its previous text.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "默认顾客不可修改！";
                this.panel_Main.Enabled = false;
                return;
            }

            // The caption joins mode and object name with no separator, so 修改 shows as 修改 followed
            // directly by the name.
            this.lb_Caption.Text = _strOperatorType + _strObjectName;

            // 修改 and 复制新增 need a source customer. Without one the panel is locked and no fields
            // are filled.
            if ((_strOperatorType == "修改" || _strOperatorType == "复制新增") && this._oCustomer == null)
            {
                this.lb_Msg.Text = "";
                this.panel_Main.Enabled = false;
                return;
            }

            if (this._oCustomer != null)
            {
                // A default customer always gets the points box unchecked, whatever its 是否正式会员
                // holds. For others, only the value 1 checks it.
                if (this._oCustomer.是否默认顾客 == 1)
                {
                    this.lb_默认顾客.Text = "<默认顾客>";
                    chk_是否积分.Checked = false;
                }
                else
                {
                    this.lb_默认顾客.Text = "";
                    this.chk_是否积分.Checked = (this._oCustomer.是否正式会员 == 1 ? true : false);
                }

                // The ID is kept as a string. In 复制新增 it still holds the source customer's ID
                // after this line.
                this._str顾客ID = this._oCustomer.顾客ID.ToString();
                this.txt_顾客名称.Text = this._oCustomer.顾客名称.ToString();

                // 复制新增 copies the chosen customer but leaves the pinyin code empty.
                if (_strOperatorType == "复制新增")
                    this.txt_拼音码.Text = "";
                else
                    this.txt_拼音码.Text = this._oCustomer.拼音码.ToString();

                this.txt_条码.Text = this._oCustomer.条码.ToString();
                this.txt_证件号码.Text = this._oCustomer.证件号码.ToString();
                // The type chosen here is the one the discount lookup at the end reads.
                cb_顾客类型.SelectedValue = this._oCustomer.顾客类型ID;
                this.txt_所属区域.Text = this._oCustomer.所属区域.ToString();
                this.dtp_生日.Text = this._oCustomer.生日.ToString();
                this.dtp_开户日期.Text = this._oCustomer.开户日期.ToString();
                this.txt_联系电话.Text = this._oCustomer.联系电话.ToString();
                this.txt_顾客地址.Text = this._oCustomer.顾客地址.ToString();

                // Balances and accumulated totals are filled only in 修改 and 复制新增. Other modes
                // leave these boxes unchanged.
                if (_strOperatorType == "修改" || _strOperatorType == "复制新增")
                {
                    this.txt_积分.Text = this._oCustomer.积分.ToString();
                    this.txt_期初应收额.Text = this._oCustomer.期初应收额.ToString();
                    this.txt_期初预收额.Text = this._oCustomer.期初预收额.ToString();
                    this.txt_欠款限额.Text = this._oCustomer.欠款限额.ToString();
                    this.txt_累计积分.Text = this._oCustomer.累计积分.ToString();
                    this.txt_累计消费金额.Text = this._oCustomer.累计消费金额.ToString();
                    this.txt_应收额.Text = this._oCustomer.应收额.ToString();
                    this.txt_预收款.Text = this._oCustomer.预收款.ToString();
                }

                this.chk_是否允许欠款.Checked = (this._oCustomer.是否允许欠款 == 1 ? true : false);
                this.chk_已停用.Checked = (this._oCustomer.已停用 == 1 ? true : false);
                this.txt_顾客备注.Text = this._oCustomer.顾客备注.ToString();
                // The category text comes from _CustomerTreeText, not from the customer object.
                this.txt_分类.Text = this._CustomerTreeText;
                cb_选定价格.Text = this._oCustomer.选定价格;
                this.txt_Email.Text = this._oCustomer.Email;
                this.txt_QQ.Text = this._oCustomer.QQ;
                this.txt_传真.Text = this._oCustomer.传真号;
                this.txt_联系电话2.Text = this._oCustomer.联系方式2;
                cb_默认业务员.SelectedValue = this._oCustomer.默认业务员ID;
                this.cb_默认付款方式.SelectedValue = this._oCustomer.默认资产分类ID;
                this.txt_联系人.Text = this._oCustomer.联系人;
            }

            // This runs after the copy block, so in 新增 today's date and a checked points box
            // replace any values copied from a customer. The date is written as four-digit year,
            // month and day joined by dashes.
            if (_strOperatorType == "新增")
            {
                this.dtp_开户日期.Text = DateTime.Now.ToString("yyyy-MM-dd");
                this.chk_是否积分.Checked = true;
            }

            // Opening receivable and opening advance stay read-only in 修改 and 复制新增. They are also
            // disabled, so they cannot take focus.
            if (_strOperatorType == "修改" || _strOperatorType == "复制新增")
            {
                this.txt_期初应收额.ReadOnly = true;
                this.txt_期初应收额.BackColor = SystemColors.Control;
                this.txt_期初应收额.Enabled = false;
                this.txt_期初预收额.ReadOnly = true;
                this.txt_期初预收额.BackColor = SystemColors.Control;
                this.txt_期初预收额.Enabled = false;
            }

            // The lookup uses the selected value converted to a string, so it sees the ID, not the
            // displayed name.
            if (this.cb_顾客类型.SelectedValue != null)
                oCustomerTypeSelected = biz_CustomerType.Query_oByID(cb_顾客类型.SelectedValue.ToString());

            if (oCustomerTypeSelected != null)
            {
                // The stored 折扣 is divided by 100. For example, 80 gives 0.8 and shows 0.8%折, and
                // 100 gives 1 and shows 1%折, because "#0.#" drops a trailing zero decimal.
                mlDiscountPercent = oCustomerTypeSelected.折扣 / 100m;
                this.txt_折扣.Text = (mlDiscountPercent).ToString("#0.#") + "%折";
            }
        }
        #endregion
    }
}
