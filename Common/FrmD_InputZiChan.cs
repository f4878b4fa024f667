/*
 * A dialog for adding or editing one asset record: name, remark, a disabled flag and a bank or
 * payment icon. Before showing the form, the caller sets _strOperatorType, and for editing also
 * _oFinance_ZiChan. Load calls ShowTexts to copy the record into the controls. OK runs Save, which
 * builds a fresh record from the controls and passes it to biz_Finance_ZiChan.保存资产信息; only on
 * success does it refresh the "付款方式" cache and close with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.Editors;
namespace Common
{
    public partial class FrmD_InputZiChan : FrmBaseDialog
    {
        string _strObjectName;
        public FrmD_InputZiChan()
        {
            InitializeComponent();
            _strOperatorType = "";
            _strObjectName = "资产信息";
        }
        /// <summary>
        /// An empty or whitespace value makes the form read-only, and "修改" also requires
        /// _oFinance_ZiChan. Any non-empty value becomes the caption prefix.
        /// </summary>
        public string _strOperatorType;


        /// <summary>
        /// ShowTexts reads this record; Save replaces it with a new object, so after OK it holds
        /// what was submitted.
        /// </summary>
        public o_Finance_ZiChan _oFinance_ZiChan = null;
        #region 程序入口
        private void FrmD_InputZiChan_Load(object sender, EventArgs e)
        {
            // Overrides the designer's item height of 17. Selecting index 0 means Save always
            // finds a selected item to cast.
            this.cb_图片编号.ItemHeight = 50;
            this.cb_图片编号.SelectedIndex = 0;
            this.ShowTexts();
            this.txt_名称.SelectAll();
            this.txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                ComRefresh_小资料仓库.Refresh_小资料仓库员工("付款方式");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                return;
            }
        }

        #endregion


        #region 方法

        void ShowTexts()
        {
            lb_Msg.Text = "";

            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "只读模式，不能修改";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName;

            if (_strOperatorType == "修改" && null == this._oFinance_ZiChan)
            {
                lb_Msg.Text = "获取信息失败";
                this.panel_Main.Enabled = false;
                return;
            }
            // In add mode with no record, the controls keep their designer defaults.
            if (null == this._oFinance_ZiChan)
            {
                return;
            }

            this.txt_资产分类ID.Text = this._oFinance_ZiChan.资产分类ID.ToString();
            this.txt_名称.Text = this._oFinance_ZiChan.名称.ToString();
            this.txt_备注.Text = this._oFinance_ZiChan.备注.ToString();
            this.txt_金额.Text = this._oFinance_ZiChan.金额.ToString();

            this.chk_停用.Checked = (1 == this._oFinance_ZiChan.停用 ? true : false);

            string strImageID = this._oFinance_ZiChan.图片编号;
            // Stored codes carry a "银行_" prefix that the item texts lack, so the prefix is
            // dropped, for example "银行_光大" becomes "光大". A code with no matching item falls back
            // to index 0.
            if (strImageID.StartsWith("银行_"))
            {
                strImageID = strImageID.Remove(0, 3);
            }

            int index = 0;
            for (int i = 0; i < cb_图片编号.Items.Count; i++)
            {
                DevComponents.Editors.ComboItem item = (DevComponents.Editors.ComboItem)cb_图片编号.Items[i];
                if (item.Text == strImageID)
                {
                    index = i;
                    break;
                }
            }
            cb_图片编号.SelectedIndex = index;
        }


        bool Save()
        {
            // Holds the field being read, so the catch message can name it.
            string strStep = "";

            this._oFinance_ZiChan = new o_Finance_ZiChan();

            try
            {
                switch (_strOperatorType)
                {
                    case "修改":
                        strStep = "资产分类ID";
                        // An empty box yields int.MinValue; non-numeric text throws and is
                        // reported as "资产分类ID".
                        this._oFinance_ZiChan.资产分类ID = int.Parse(this.txt_资产分类ID.Text == "" ? int.MinValue.ToString() : this.txt_资产分类ID.Text);
                        break;

                    default:
                        break;
                }

                strStep = "资产类别";
                // The category is fixed, and 金额 is never copied back even though ShowTexts fills
                // it.
                this._oFinance_ZiChan.资产类别 = "银行账户";
                strStep = "名称";
                this._oFinance_ZiChan.名称 = this.txt_名称.Text;
                strStep = "备注";
                this._oFinance_ZiChan.备注 = this.txt_备注.Text;
                strStep = "停用";
                this._oFinance_ZiChan.停用 = this.chk_停用.Checked ? 1 : 0;
                strStep = "图片";
                this._oFinance_ZiChan.图片编号 = ((DevComponents.Editors.ComboItem)this.cb_图片编号.SelectedItem).Text;

                // This is a substring test on the joined list: "工行" is found and left bare, while
                // "光大" is not found and becomes "银行_光大", the reverse of the strip in ShowTexts.
                string strNoPrefix = "工行,建行,农行,中行,其它";
                if (!strNoPrefix.Contains(this._oFinance_ZiChan.图片编号))
                {
                    this._oFinance_ZiChan.图片编号 = "银行_" + this._oFinance_ZiChan.图片编号;
                }
            }
            catch
            {
                MessageBox.Show(strStep + "在保存过程中遇到问题.");
                return false;
            }

            string strErrMsg = biz_Finance_ZiChan.保存资产信息(this._oFinance_ZiChan);

            // "取消" fails silently, an empty string means success, and any other text is shown to
            // the user.
            if (strErrMsg == "取消")
            {
                return false;
            }

            if (strErrMsg == "")
            {
                return true;
            }

            MessageBox.Show(strErrMsg);
            if (strErrMsg.Contains("名称"))
            {
                this.txt_名称.Focus();
            }
            return false;
        }

        private void txt_资产分类名称_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the same Save path as clicking OK.
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
        #endregion

    }
}
