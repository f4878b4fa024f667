/*
 * Lets the user enter an amount and choose whether old or new bills are paid first. The caller
 * sets _payType and _payMoney before showing the dialog. Load copies them into the controls, and
 * OK writes them back and closes with DialogResult.OK.
 */
using Frame;
using Parameters;
using ItemsSetting;
using System;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_自动填金额 : FrmBaseDialog
    {
        /// <summary>
        /// At load, 0 checks the old-first button and any other value checks the new-first one. OK
        /// writes back only 0 or 1.
        /// </summary>
        public int _payType = 0;//1-优先付新票据0-优先付旧票据
        public decimal _payMoney = 0;

        public FrmD_自动填金额()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 当前对象窗体Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_自动填金额_Load(object sender, EventArgs e)
        {
            if (_payType == 0)
            {
                this.rb_优先付旧票据.Checked = true;
            }
            else
            {
                this.rb_优先付新票据.Checked = true;
            }

            this.txt_付款金额.Text = _payMoney.ToString();
        }
        #region 按钮事件
        /// <summary>
        /// 确定付款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {

            // Returning here leaves DialogResult unset, and btn_Ok's own DialogResult is None, so
            // the dialog stays open.
            if (txt_付款金额.Text == null || txt_付款金额.Text == "")
            {
                return;
            }
            if (rb_优先付旧票据.Checked)
            {
                this._payType = 0;
            }
            else
            {
                this._payType = 1;
            }
            // decimal.Parse throws FormatException on text it cannot parse.
            _payMoney = decimal.Parse(txt_付款金额.Text.ToString());
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
