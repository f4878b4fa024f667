/*
 * Add-or-edit dialog for a goods type. Before showing it, the caller sets _isNew, plus _EditTypeID
 * for edits or _ParentType for new child types. Load fills in the caption and fields. OK checks
 * that the name is non-blank and not a duplicate through biz_GoodsType. For a new type it also
 * takes a number from db_GoodsType and the next sort order. The result comes back in _oGoodsType
 * with DialogResult OK; Escape cancels.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_GoodType : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Add mode by default; edit mode needs this set to false and _EditTypeID set before Load
        /// runs.
        /// </summary>
        public Boolean _isNew = true;
        public int _EditTypeID;
        /// <summary>
        /// Null means a top-level type, giving 上级ID = 0.
        /// </summary>
        public o_GoodsType _ParentType;
        public o_GoodsType _oGoodsType;
        public FrmD_GoodType()
        {
            InitializeComponent();
        }
        private void FrmI_GoodType_Load(object sender, EventArgs e)
        {
            o_GoodsType _oSaleType;
            if (_isNew)
            {
                lb_Caption.Text = ("添加货品类型");
                txt_编号.Text = "自动生成";
                txt_名称.Focus();
            }
            else
            {
                lb_Caption.Text = ("编辑货品类型");
                // If no record matches, both text boxes stay empty.
                _oSaleType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (_oSaleType != null)
                {
                    txt_名称.Text = _oSaleType.名称;
                    txt_编号.Text = _oSaleType.分类编号;
                }
                txt_名称.Focus();
            }

        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_GoodsType _SalesType;
            string _MaxNo;
            o_GoodsType _TempSalesType;

            // Blank or whitespace-only names are rejected, though 213 stores the untrimmed text.
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_isNew)
            {
                _SalesType = new o_GoodsType();
                _SalesType.上级ID = _ParentType == null ? 0 : _ParentType.分类ID;
                _SalesType.名称 = "" + txt_名称.Text;
                if (biz_GoodsType.is名称重复(_SalesType) == true)
                {
                    MessageBox.Show("名称重复！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return;
                }
                _MaxNo = new db_GoodsType().Get新编号(_ParentType);
                // "-1" is treated as no number being left under this parent.
                if (_MaxNo == "-1")
                {
                    MessageBox.Show("编号已用完，不能添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btn_Ok.Focus();
                    return;
                }
                _SalesType.分类编号 = _MaxNo;
                // The condition orders by 序号 descending, and the returned 序号 plus one is used, so
                // 7 becomes 8; with nothing returned, numbering starts at 1.
                _TempSalesType = biz_GoodsType.Query_oByCond("1=1 order by 序号 desc");
                if (_TempSalesType != null)
                {
                    _SalesType.序号 = _TempSalesType.序号 + 1;
                }
                else
                {
                    _SalesType.序号 = 1;
                }
                _oGoodsType = _SalesType;
                // btn_Ok's designer DialogResult is None, so only these assignments close the
                // dialog; every early return keeps it open.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The record is reloaded, so the duplicate check and the returned object carry the
                // edited name.
                _oGoodsType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (_oGoodsType == null)
                {
                    MessageBox.Show("未找到该货品类型！");
                    return;
                }
                _oGoodsType.名称 = txt_名称.Text;
                if (biz_GoodsType.is名称重复(_oGoodsType) == true)
                {
                    MessageBox.Show("名称重复！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }
        private void FrmD_GoodType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        private void FrmD_GoodType_Shown(object sender, EventArgs e)
        {
            // Load's focus call can run before the form is visible, so focus is set again here.
            txt_名称.Focus();
        }
    }
}
