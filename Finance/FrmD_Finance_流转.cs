/*
 * Moves an amount from one asset account to another by saving two finance records. On Load the
 * form reads whether the operator may change the date, fills both account lists from one query,
 * and selects the first entry in each. The Enter key moves focus from field to field. Enter in the
 * remark box runs the OK handler. OK checks the remark length, both selections, that the accounts
 * differ, that both names resolve to accounts, a nonzero amount and the date. It then builds a
 * negative record for the source and a positive one for the target and passes both to a single
 * save call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;
using Common;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;

namespace Finance
{
    public partial class FrmD_Finance_流转 : FrmBaseDialog
    {
        #region ========变量
        /// <summary>
        /// Set on Load from the operator's rights and used only to enable or disable the date
        /// input.
        /// </summary>
        bool _IsHave_日期修改权;
        #endregion
        #region ========属性

        #endregion
        #region ========重载


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region ========加载
        public FrmD_Finance_流转()
            : base()
        {
            InitializeComponent();
        }

        private void FrmD_Finance_流转_Load(object sender, EventArgs e)
        {
            _IsHave_日期修改权 = biz_Right.os_NowOperatorRights.HaveRight("FrmFinance_科目记录_录入修改", "Dtp_日期");

            this.img_Big.Image = Common.CommonBiz.GetImageResource("CunKuanTop.png");

            // The default date comes from Biz_Common.CurrentDate(), the same value OK compares
            // against before asking about a future date.
            dateInput_日期.Value = Biz_Common.CurrentDate();

            this.dateInput_日期.Enabled = _IsHave_日期修改权;

            // The designer's item height of 17 is raised to 50 here, which gives each account's
            // image room beside its name.
            cb_从资产分类.ItemHeight = 50;
            cb_到资产分类.ItemHeight = 50;

            txt_备注.option = "FrmQuery_备注维护";
            txt_备注.Text = "";

            Init_资产分类();
        }

        private void FrmD_Finance_流转_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because a control on a form that is not yet
            // visible cannot take focus.
            this.cb_从资产分类.Focus();
        }

        /// <summary>
        /// The condition "1=1" selects every account row. A null result or an empty array leaves
        /// both lists empty with nothing selected, which the empty-text checks in OK then catch.
        /// </summary>
        private void Init_资产分类()
        {
            os_Finance_ZiChan os = biz_Finance_ZiChan.Query_osByCond("1=1");

            if (os != null)
            {
                if (os.objs != null && os.objs.Length > 0)
                {
                    foreach (o_Finance_ZiChan o in os.objs)
                    {
                        DevComponents.Editors.ComboItem ci = new ComboItem();

                        ci.Text = o.名称;
                        ci.Image = Common.CommonBiz.GetImageResource(o.图片编号);

                        ci.TextLineAlignment = StringAlignment.Center;

                        // The same ComboItem object goes into both lists, so they hold the same
                        // names in the same order.
                        cb_从资产分类.Items.Add(ci);
                        cb_到资产分类.Items.Add(ci);
                    }
                }
            }

            // Both lists start on index 0, so "from" and "to" begin equal, and OK rejects the
            // transfer until the user changes one of them.
            if (cb_从资产分类.Items.Count > 0)
            {
                cb_从资产分类.SelectedIndex = 0;
            }

            if (cb_到资产分类.Items.Count > 0)
            {
                cb_到资产分类.SelectedIndex = 0;
            }
        }
        #endregion
        #region ========事件

        #region ====KeyDown
        private void FrmD_FinanceRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form from any child control; setting
            // DialogResult closes the modal dialog as cancelled.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void dateInput_日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cb_到资产分类.Focus();
            }
        }

        private void cb_到资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txt_金额.Focus();
            }
        }

        private void cb_从资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cb_到资产分类.Focus();
            }
        }

        private void txt_经办人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txt_备注.Focus();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the remark box runs the full OK validation, the same as clicking the
                // button.
                this.btn_Ok.PerformClick();
            }
        }
        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region ========限制

            // The limit of 200 matches the MaxLength set on the remark box.
            if (this.txt_备注.Text.ToString().Length > 200)
            {
                MessageBox.Show("备注输入过长!");
                this.txt_备注.Select();
                return;
            }

            // Both lists use DropDownList style, so their text is empty only when nothing is
            // selected, for example when no accounts were loaded.
            if (this.cb_从资产分类.Text.ToString() == "")
            {
                MessageBox.Show("未选择从资产分类,和操作人没有输入!", FrmBaseFrame.CommonMsgCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                    );

                cb_从资产分类.Focus();
                return;
            }

            if (this.cb_到资产分类.Text.ToString() == "")
            {

                MessageBox.Show("未选择从资产分类,和操作人没有输入!", FrmBaseFrame.CommonMsgCaption,
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                   );
                cb_到资产分类.Focus();

                return;
            }

            #endregion

            string CanNoGo = "";

            // Accounts are compared by display name, not by ID, because the lists hold only the
            // names and images.
            if (this.cb_从资产分类.Text == this.cb_到资产分类.Text)
            {
                CanNoGo =
                     "不能流到同一个科目!从:" + this.cb_从资产分类.Text + ",到:" + this.cb_到资产分类.Text;
            }

            if (CanNoGo != "")
            {
                MessageBox.Show(CanNoGo, FrmBaseFrame.CommonMsgCaption,
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                   );
                cb_到资产分类.Focus();
                return;
            }

            // The account is looked up again by its name. Single quotes are doubled so the name
            // stays inside the SQL string literal in the condition.
            o_Finance_ZiChan os = biz_Finance_ZiChan.Query_oByCond(
                "名称='" + this.cb_从资产分类.Text.Replace("'", "''") + "'");
            if (os == null)
            {
                MessageBox.Show("转出账户不存在!", FrmBaseFrame.CommonMsgCaption,
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                   );
                cb_从资产分类.Focus();
                return;
            }

            o_Finance_ZiChan os2 = biz_Finance_ZiChan.Query_oByCond(
                "名称='" + this.cb_到资产分类.Text.Replace("'", "''") + "'");
            if (os2 == null)
            {
                MessageBox.Show("转入账户不存在!", FrmBaseFrame.CommonMsgCaption,
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                   );
                cb_到资产分类.Focus();
                return;
            }

            // An amount that converts to 0 is rejected, so no zero-value transfer is saved.
            if (Frame.DataType.strToDecimal(this.txt_金额.Text) == 0)
            {
                MessageBox.Show("金额必须不为空!", FrmBaseFrame.CommonMsgCaption,
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                   );
                txt_金额.Focus();

                return;
            }

            // A false result from this date check stops the save and leaves the dialog open.
            if (!Frame.DateFun.continue_DateError(this.dateInput_日期.Value))
                return;

            // This confirmation is shown only when the chosen date is after the current date, and
            // Cancel stops before anything is stored.
            if (this.dateInput_日期.Value.Date > Biz_Common.CurrentDate().Date &&
                MessageBox.Show("日期大于当前系统日期,是否继续?", FrmBaseFrame.CommonMsgCaption,
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                return;

            Parameters.o_FinanceRecord oFR = new Parameters.o_FinanceRecord();

            oFR.日期 = this.dateInput_日期.Value.Date;
            oFR.资产分类ID = os.资产分类ID;
            // The direction is carried by the sign of the amount, not by 收入或支出, which is "收" on
            // both records. For example, entering 100 stores -100 against the source account and
            // +100 against the target account.
            oFR.金额 = Frame.DataType.decimal_from_obj(this.txt_金额.Text) * -1;
            oFR.经办人 = this.txt_经办人.Text;
            oFR.备注 = "添加:" + this.txt_备注.Text;
            oFR.操作员 = Frame.global_Set.sNowOperatorName;
            oFR.收入或支出 = "收";
            oFR.经营分类ID = -2;
            oFR.自动记录 = 1;

            Parameters.o_FinanceRecord oFR2 = new Parameters.o_FinanceRecord();

            oFR2.日期 = this.dateInput_日期.Value.Date;
            oFR2.资产分类ID = os2.资产分类ID;
            oFR2.金额 = Frame.DataType.decimal_from_obj(this.txt_金额.Text);
            oFR2.经办人 = this.txt_经办人.Text;
            oFR2.备注 = "添加:" + this.txt_备注.Text;
            oFR2.操作员 = Frame.global_Set.sNowOperatorName;
            oFR2.收入或支出 = "收";
            oFR2.经营分类ID = -2;
            oFR2.自动记录 = 1;

            // An empty string means success. Any other text is shown to the user and the dialog
            // stays open for correction.
            string ErrMsg = Biz_Finance.Save_FinanceRecord_流转(oFR, oFR2);

            if (ErrMsg != "")
            {
                MessageBox.Show(ErrMsg, FrmBaseFrame.CommonMsgCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                        );
                return;
            }
            // btn_Ok's DialogResult is None in the designer, so the dialog closes with OK only
            // here, after a successful save.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
