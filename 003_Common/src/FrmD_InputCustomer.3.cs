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
            o_CustomerType oCustomerTypeSelected = null;
            decimal mlDiscountPercent;

            lb_Msg.Text = "";
            // A blank operator type stops here with the whole panel disabled. Only the message
            // marks this case, which treats the record as the default customer.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "默认顾客不可修改！";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = CommFunc.GetFormCaption(_strOperatorType, _strObjectName, "顾客资料");

            // View and New need a source customer. Without one the panel is locked and no fields
            // are filled.
            if ((_strOperatorType == "View" || _strOperatorType == "New") && this._oCustomer == null)
            {
                this.lb_Msg.Text = "";
                this.panel_Main.Enabled = false;
                return;
            }

            if (this._oCustomer != null)
            {
                // Default mode passes the customer to InitialCustomerInfo with 0 before the fields
                // are copied.
                if (_strOperatorType == "Default")
                    InitialCustomerInfo(this._oCustomer, 0);

                // The default customer never keeps points, whatever its stored flag says.
                if (this._oCustomer.IsDefaultCustomer == 1)
                {
                    this.lb_默认顾客.Text = "<默认顾客>";
                    chk_是否积分.Checked = false;
                }
                else
                {
                    this.lb_默认顾客.Text = "";
                    this.chk_是否积分.Checked = (this._oCustomer.FIsDrawIntegration == 1 ? true : false);
                }

                this._str顾客ID = this._oCustomer.FCustomerID.ToString();
                this.txt_顾客名称.Text = this._oCustomer.FCustomerName.ToString();

                // New copies the chosen customer but leaves the pinyin code empty.
                if (_strOperatorType == "New")
                    this.txt_拼音码.Text = "";
                else
                    this.txt_拼音码.Text = this._oCustomer.FSpell.ToString();

                this.txt_条码.Text = this._oCustomer.FBarCode.ToString();
                this.txt_证件号码.Text = this._oCustomer.FCertificateNo.ToString();
                cb_顾客类型.SelectedItem = this._oCustomer.IType;
                this.txt_所属区域.Text = this._oCustomer.FArea.ToString();
                this.dtp_生日.Text = this._oCustomer.FBirthday.ToString();
                this.dtp_开户日期.Text = this._oCustomer.FDateOpened.ToString();
                this.txt_联系电话.Text = this._oCustomer.FTelephone.ToString();
                this.txt_顾客地址.Text = this._oCustomer.FLinkAddress.ToString();

                // Balances and accumulated totals are filled only in View and New. Other modes
                // leave these boxes unchanged.
                if (_strOperatorType == "View" || _strOperatorType == "New")
                {
                    this.txt_积分.Text = this._oCustomer.FIntegration.ToString();
                    this.txt_期初应收额.Text = this._oCustomer.FLackMoney.ToString();
                    this.txt_期初预收额.Text = this._oCustomer.FLackAdvanceMoney.ToString();
                    this.txt_欠款限额.Text = this._oCustomer.FCreditLine.ToString();
                    this.txt_累计积分.Text = this._oCustomer.FIntegrationMoney.ToString();
                    this.txt_累计消费金额.Text = this._oCustomer.FConsumeMoney.ToString();
                    this.txt_应收额.Text = this._oCustomer.FLackMoneyMONEY.ToString();
                    this.txt_预收款.Text = this._oCustomer.FAdvanceMoney.ToString();
                }

                this.chk_是否允许欠款.Checked = (this._oCustomer.FAllowDebit == 1 ? true : false);
                this.chk_已停用.Checked = (this._oCustomer.FIsDisabled == 1 ? true : false);
                this.txt_顾客备注.Text = this._oCustomer.FNote.ToString();
                this.txt_分类.Text = this._CustomerTreeText;
                cb_选定价格.Text = this._oCustomer.FSelectPrice;
                this.txt_Email.Text = this._oCustomer.FEmail;
                this.txt_QQ.Text = this._oCustomer.FQQ;
                this.txt_传真.Text = this._oCustomer.FFax;
                this.txt_联系电话2.Text = this._oCustomer.FTelephone2;
                cb_默认业务员.SelectedItem = this._oCustomer.FBillers;
                this.cb_默认付款方式.SelectedItem = this._oCustomer.FSettleMode;
                this.txt_联系人.Text = this._oCustomer.FContact;
            }

            // This must run after the fields are filled. It replaces the copied opening date with
            // today's date and turns points on.
            if (_strOperatorType == "Default")
            {
                this.dtp_开户日期.Text = DateTime.Now.ToString("yyyy-MM-dd");
                this.chk_是否积分.Checked = true;
            }

            // Opening receivable and opening advance stay read-only in View and New. They are also
            // disabled, so they cannot take focus.
            if (_strOperatorType == "View" || _strOperatorType == "New")
            {
                this.txt_期初应收额.ReadOnly = true;
                this.txt_期初应收额.BackColor = SystemColors.Control;
                this.txt_期初应收额.Enabled = false;
                this.txt_期初预收额.ReadOnly = true;
                this.txt_期初预收额.BackColor = SystemColors.Control;
                this.txt_期初预收额.Enabled = false;
            }

            // If the stored type is not in the list, SelectedItem stays null. The lookup is
            // skipped and the discount box keeps its text.
            if (this.cb_顾客类型.SelectedItem != null)
                oCustomerTypeSelected = (o_CustomerType)this.func.GetTableByOneKey(cb_顾客类型.SelectedItem.ToString());

            if (oCustomerTypeSelected != null)
            {
                // For example, a stored 850 becomes 8.5 and shows as "8.5%折". The "#0.#" format
                // keeps one decimal place, so 0.05 shows as "0.1%折".
                mlDiscountPercent = oCustomerTypeSelected.FDiscountPercent / 100m;
                this.txt_折扣.Text = (mlDiscountPercent).ToString("#0.#") + "%折";
            }
        }
        #endregion
    }
}
