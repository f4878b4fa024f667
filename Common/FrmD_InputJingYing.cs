/*
 * Collects one record's name, mnemonic code, order number, expense flag and disabled flag, then
 * saves it through the business layer. Callers set the operator type, the income/expense string
 * and, for "修改", the existing record before showing the dialog. Load checks these and fills the
 * controls. OK runs Save, which copies the controls into the record and closes with
 * DialogResult.OK only when the save call returns an empty string.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_InputJingYing : FrmBaseDialog
    {
        /// <summary>
        /// 区分是|收入|还是|支出|
        /// </summary>
        public string _ShouRuZhiChu;

        public string _strOperatorType;
        public o_Finance_JingYing _oJingYing;
        string _strObjectName;

        public FrmD_InputJingYing()
        {
            _strOperatorType = "";
            _ShouRuZhiChu = "";
            _strObjectName = "经营项目";

            InitializeComponent();
        }

        private void FrmD_InputJingYing_Load(object sender, EventArgs e)
        {
            // Gives the combo a selection before ShowTexts sets its text to the income/expense
            // string and hides it.
            cb_收支类型.SelectedIndex = 0;
            ShowTexts();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                // Disabling panel_Main also disables panel_Bottom and its OK button, which sit
                // inside it, so nothing can be saved.
                lb_Msg.Text = "程序接口错误!";
                this.panel_Main.Enabled = false;
                return;
            }
            lb_Caption.Text = _strOperatorType + _strObjectName;

            if (_strOperatorType == "修改")
            {
                if (_oJingYing == null)
                {
                    lb_Msg.Text = "参数接口错误!";
                    this.panel_Main.Enabled = false;
                    return;
                }
            }
            // Default for new records: checked unless the type is "收入". When a record is present,
            // its own flag overwrites this below.
            chk_经营费用.Checked = (_ShouRuZhiChu == "收入" ? false : true);
            if (_ShouRuZhiChu == "收入")
            {
                lb_提示.Text = "注：在计算经营收入时，转入经营利润表中会计算在经营总收入的收入中，但是统计在专卖三项费用中的不能转入。";
            }
            else if (_ShouRuZhiChu == "支出")
            {
                lb_提示.Text = "";
            }
            else
            {
                lb_提示.Text = "类别为空，不能编辑!";
            }
            if (_oJingYing != null)
            {
                txt_经营分类ID.Text = _oJingYing.经营分类ID.ToString();
                txt_名称.Text = _oJingYing.名称.ToString();
                txt_备注.Text = _oJingYing.备注;
                chk_经营费用.Checked = (_oJingYing.是否统计为费用 == "是");
                chk_停用.Checked = (_oJingYing.已停用 == 1);
                txt_序号.Text = Frame.DataType.string_from_obj(_oJingYing.序号);
            }
            lb_收入或支出.Text = _ShouRuZhiChu;
            cb_收支类型.Text = _ShouRuZhiChu;
            cb_收支类型.Visible = false;
        }

        private bool Save()
        {
            string strError = "";
            try
            {
                // Any operator type other than "修改" starts a fresh record. Editing changes the
                // caller's object in place, so the caller sees the edits even if the save call
                // rejects them.
                if (_strOperatorType != "修改")
                {
                    _oJingYing = new o_Finance_JingYing();
                }
                else
                {
                    strError = "经营分类ID";
                    // An empty ID becomes int.MinValue instead of throwing. Non-numeric text
                    // throws and is caught below.
                    _oJingYing.经营分类ID = int.Parse(txt_经营分类ID.Text == "" ? int.MinValue.ToString() : txt_经营分类ID.Text);
                }

                // strError holds the field being copied, so the catch message names the field that
                // failed.
                strError = "名称:";
                _oJingYing.名称 = txt_名称.Text;

                strError = "助记码:";
                _oJingYing.备注 = txt_备注.Text;

                strError = "单位";
                _oJingYing.收入或支出 = cb_收支类型.SelectedItem.ToString();

                _oJingYing.是否统计为费用 = chk_经营费用.Checked ? "是" : "否";

                strError = "停用";
                _oJingYing.已停用 = (chk_停用.Checked ? 1 : 0);

                strError = "序号:";
                _oJingYing.序号 = Frame.DataType.strToInt(txt_序号.Text);
            }
            catch
            {
                MessageBox.Show(strError + "\n请与我们联系!");
                return false;
            }

            // An empty return means success. A message containing "名称:" also moves focus back to
            // the name box.
            strError = Parameters.biz_Finance_JingYing.保存经营分类(_oJingYing);
            if (strError != "")
            {
                MessageBox.Show(strError);
                if (strError.Contains("名称:")) txt_名称.Focus();
                return false;
            }
            return true;
        }

        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the mnemonic box submits the form, like clicking OK.
            if (e.KeyCode == Keys.Enter) this.btn_Ok.PerformClick();
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Rebuilds the mnemonic code from the name and overwrites any manual entry.
            txt_备注.Text = My_数据转换.ShuRuMa(txt_名称.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
