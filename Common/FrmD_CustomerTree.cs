/*
 * Dialog for adding a customer directory node or renaming an existing one. Before showing it, the
 * caller sets _isNew, plus _ParentType when adding or _EditTypeID when editing. Load fills the
 * caption and fields for that mode. OK validates the name, rejects duplicates, and leaves the
 * built or reloaded record in _oCustomerTree. Escape cancels, because KeyPreview is on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace Common
{
    public partial class FrmD_CustomerTree : FrmBaseDialog
    {
        public bool _isNew = true;
        /// <summary>
        /// ID of the node being renamed; read only when _isNew is false.
        /// </summary>
        public int _EditTypeID = 0;
        /// <summary>
        /// Null means a top-level node, whose 上级ID becomes 0.
        /// </summary>
        public o_CustomerTree _ParentType = null;
        public o_CustomerTree _oCustomerTree = null;


        public FrmD_CustomerTree()
        {
            InitializeComponent();
        }

        private void FrmD_CustomerTree_Load(object sender, EventArgs e)
        {
            if (_isNew)
            {
                lb_Caption.Text = "新增客户目录";
                txt_编号.Text = "(系统自动编号)";
            }
            else
            {
                lb_Caption.Text = "修改客户目录";
                o_CustomerTree oCustomerTree = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                if (oCustomerTree != null)
                {
                    txt_名称.Text = oCustomerTree.名称;
                    txt_编号.Text = oCustomerTree.分类编号;
                }
            }

            txt_名称.Focus();
        }  

        /// <summary>
        /// Doubles single quotes so the name can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string sValue)
        {
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string sSQL;
            o_CustomerTree oCustomerTree=null;


            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("名称为空，请输入!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_isNew)
            {
                // Limits the duplicate check to codes starting with the parent's code: parent "01"
                // gives like '01%', and no parent gives '%', which matches every row.
                string sCode = "%";
                if (_ParentType != null)
                {
                    sCode = _ParentType.分类编号 + "%";
                }

                sSQL = "where 名称='" + EscapeSql(txt_名称.Text) + "' and 分类编号 like '" + EscapeSql(sCode) + "'";

                if (biz_CustomerTree.Query_oByCond(sSQL) != null)
                {
                    MessageBox.Show("名称已存在，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return;
                }

                _oCustomerTree = new o_CustomerTree();
                _oCustomerTree.上级ID = (_ParentType == null) ? 0 : _ParentType.分类ID;
                _oCustomerTree.名称 = txt_名称.Text;

                //由系统自动编号
                db_CustomerTree dbCustomerTree = new db_CustomerTree();
                _oCustomerTree.分类编号 = dbCustomerTree.Get新编号(_ParentType);

                // The new 序号 is the highest existing one plus one, e.g. 7 gives 8, or 1 when the
                // table is empty.
                oCustomerTree = biz_CustomerTree.Query_oByCond("order by 序号 desc");
                if (oCustomerTree != null)
                {
                    _oCustomerTree.序号 = oCustomerTree.序号 + 1;
                }
                else
                {
                    _oCustomerTree.序号 = 1;
                }
            }
            else
            {
                // When editing, the name must be unique across all nodes except this one, not just
                // under its parent.
                sSQL = "where 名称='" + EscapeSql(txt_名称.Text) + "' and 分类ID<>" + _EditTypeID.ToString();

                if (biz_CustomerTree.Query_oByCond(sSQL) != null)
                {
                    MessageBox.Show("名称已存在，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return;
                }

                // Reloads the stored record so only the name changes.
                _oCustomerTree = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                _oCustomerTree.名称 = txt_名称.Text;
            }

            // Closes the dialog only here, since the button's own DialogResult is None and failed
            // checks return early.
            this.DialogResult = DialogResult.OK;
        }


        private void FrmD_CustomerTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void FrmD_CustomerTree_Shown(object sender, EventArgs e)
        {
            txt_名称.Focus();
        }


    }
}
