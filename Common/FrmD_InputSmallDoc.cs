/*
 * Edits one small-document item in a dialog. Before showing it, the caller sets the operator type,
 * the category and, for "修改", the existing item. Load checks these values and either fills the
 * fields or disables the edit panel. OK, or Enter in the remark box, copies the fields into the
 * item, validates them, saves through the business layer, refreshes the shared cache and closes.
 */
using System;
using System.Windows.Forms;
using Frame;
namespace Common
{
    public partial class FrmD_InputSmallDoc : FrmBaseDialog
    {
        /// <summary>
        /// Only "修改" and "新加" get special handling; any other non-blank value opens an empty form.
        /// </summary>
        public string _strOperatorType = "";
        public string _strSmallDocType = "";
        public Parameters.o_doc_small_items _oItem = null;
        public FrmD_InputSmallDoc()
        {
            InitializeComponent();
        }

        private void FrmD_InputSmallDoc_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "" || _strSmallDocType.Trim() == "")
            {
                this.lb_Msg.Text = "请在左侧选择需要修改的项目";
                panel_Edit.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + "小资料";
            txt_分类.Text = _strSmallDocType;
            if (_strOperatorType == "修改") //修改编辑模式
            {
                // An edit item must belong to the category shown. Otherwise the item would be
                // saved under a different category.
                if (_oItem == null || _oItem.类别.Trim() != _strSmallDocType.Trim())////修改项目没有指定
                {
                    this.lb_Msg.Text = "请选择修改的项目";
                    panel_Edit.Enabled = false;
                    return;
                }
                txt_Name.Text = _oItem.名称;
                txt_Order.Text = _oItem.序号.ToString();
                txt_Remark.Text = _oItem.备注;
            }

            txt_Name.SelectAll();
            txt_Name.Focus();
        }

        private void txt_Remark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
        /// <summary>
        /// 确定保存
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (_strOperatorType == "新加")
            {
                // "新加" always starts from a fresh item, even if the caller passed one in.
                _oItem = new Parameters.o_doc_small_items();
            }
            if (_oItem == null)
            {
                return;
            }

            // Fields are written into the item before validation, so a caller's edit item changes
            // even when the save is rejected.
            _oItem.类别 = txt_分类.Text;
            _oItem.名称 = txt_Name.Text;
            _oItem.序号 = DataType.strToInt(txt_Order.Text);
            _oItem.备注 = txt_Remark.Text;

            if (txt_分类.Text != "其他")
            {
                if (txt_Name.Text.Trim() == "" || txt_Order.Text.Trim() == "")
                {
                    MessageBox.Show("请输入名称和序号");
                    if (txt_Name.Text.Trim() == "")
                    {
                        txt_Name.Focus();
                    }
                    // If both fields are blank, focus ends on the order box because this check
                    // runs second.
                    if (txt_Order.Text.Trim() == "")
                    {
                        txt_Order.Focus();
                    }
                    return;
                }
            }
            else if (txt_Name.Text.Trim() == "")
            {
                MessageBox.Show("请输入名称");
                txt_Name.Focus();
                return;
            }

            // A non-empty return is an error message, and its wording decides which box gets
            // focus.
            string strInfo = Parameters.biz_doc_small_items.保存小资料(_oItem);
            if (strInfo != "")
            {
                MessageBox.Show(strInfo);
                if (strInfo.Contains("类别"))
                {
                    txt_分类.Focus();
                }
                if (strInfo.Contains("名称"))
                {
                    txt_Name.Focus();
                }
                return;
            }

            ComRefresh_小资料仓库.Refresh_小资料仓库员工("小资料");

            // The designer sets the OK button to DialogResult.None, so the dialog closes only
            // here, after a successful save.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
