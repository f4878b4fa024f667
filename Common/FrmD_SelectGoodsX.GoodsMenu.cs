/*
 * Handles the goods picker's code box, locate-mode radios and the goods context menu: edit,
 * copy-add, picture view, split and merge. The menu handlers share one pattern. They check rights
 * where required, read the goods ID from dgv_Goods.CurrentRow, reload the goods through biz_Goods,
 * open a child dialog and call Refresh_商品资料列表 only when that dialog does not cancel. Split and
 * merge also pass the selected stock row when _oLib is set. The setCurrentValue helpers read a
 * named cell from the selected goods or stock row and return "" when the needed selection is
 * missing.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
			// Typing marks Enter as a refresh request. The list is re-queried on every keystroke
			// only when _queryStyle is 0; in other modes the refresh waits for Enter.
			_KeyEnter_Num = KeyEnterNumber.Refresh;
			if (_queryStyle != 0)
			{
				return;
			}
			Refresh_商品资料列表();
        }

        #region private string setCurrentValue_Good(string CellName) 对选中商品项，取出对应cell值
        /// <summary>
        /// 按传入的cell名，对选中商品项，取出对应cell值
        /// </summary>
        /// <param name="CellName"></param>
        /// <returns></returns>
        private string setCurrentValue_Good(string CellName)
        {
            string strValue = "";
            // Reads from the goods grid's first selected row; an empty grid or no selection gives
            // "".
            if (this.dgv_Goods.Rows.Count >= 1 && this.dgv_Goods.SelectedRows.Count >= 1)
			{
				if (this.dgv_NowLib.Rows.Count >= 1 && this.dgv_NowLib.SelectedRows.Count >= 1)
				{
					strValue = dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
				}
				else
				{
					strValue = dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
				}
            }
            else
            {
                strValue = "";
            }
            return strValue;
        }
        #endregion

        #region private string setCurrentValue_Lib(string CellName) 对选中库项，取出对应cell值
        /// <summary>
        /// 按传入的cell名，对选中库项，取出对应cell值
        /// </summary>
        /// <param name="CellName"></param>
        /// <returns></returns>
        private string setCurrentValue_Lib(string CellName)
        {
            string strValue = "";
            // Needs a selected row in both grids, because a stock row only belongs to the selected
            // goods.
            if (this.dgv_Goods.Rows.Count >= 1 && this.dgv_Goods.SelectedRows.Count >= 1
                && this.dgv_NowLib.Rows.Count >= 1 && this.dgv_NowLib.SelectedRows.Count >= 1)
            {
                strValue = dgv_NowLib.SelectedRows[0].Cells[CellName].Value.ToString();
            }
            else
            {
                strValue = "";
            }
            return strValue;
        }
        #endregion

        #region private void rb_按分类树_CheckedChanged(object sender, EventArgs e) 选择定位方式：分类树或直接编码
        /// <summary>
        /// 选择定位方式：分类树或直接编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_按分类树_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios may raise this handler, so each checks its own state rather than relying
            // on the sender.
            if (rb_按编码.Checked)
            {
                set_分类树或编码查询( Type_商品选择方式.按编码);
            }
            if (rb_按分类树.Checked  )
            {
                // Switching to tree mode clears the code filter and history price, so text left
                // over from code mode does not filter the tree's list.
                this.txt_编码.Text = "";
                this.txt_历史价.Text = "";
                set_分类树或编码查询( Type_商品选择方式.按商品树);
            }

        }
        #endregion

        #region private void btn_商品菜单_Click(object sender, EventArgs e)
        private void btn_商品菜单_Click(object sender, EventArgs e)
{
    // Opens the menu above the button with right edges aligned. With a 200-wide menu and an
    // 80-wide button, x is -(200-80) = -120 and y is minus the menu height.
    this.Menu_商品菜单.Show(this.btn_商品菜单,
                new System.Drawing.Point(-(this.Menu_商品菜单.Width - this.btn_商品菜单.Width),
                          -this.Menu_商品菜单.Height));
    this.Menu_商品菜单.Show(this.btn_商品菜单,
                new System.Drawing.Point(-(this.Menu_商品菜单.Width - this.btn_商品菜单.Width),
                          -this.Menu_商品菜单.Height));
}
    #endregion


        #region void MenuItem_修改商品信息_Click(object sender, EventArgs e)
        void MenuItem_修改商品信息_Click(object sender, EventArgs e)
        {
            // The right is checked against the owner form's name, so the same picker can be
            // allowed or blocked per opening form.
            if (!biz_Right.os_NowOperatorRights.HaveRight(this.Frm_like_Group.Name, "Frm_like_B_商品资料_InputDLG"))
            {
                return;
            }
            if (this.dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            // Uses CurrentRow, not SelectedRows, so the goods edited is the one holding the focus
            // cell.
            string GoodID = this.dgv_Goods.CurrentRow.Cells["Goods_ID商品ID"].Value.ToString();
            o_Goods N_goods = biz_Goods.Query_oByID(GoodID);
            if (N_goods == null)
            {
                MessageBox.Show("未找到对应商品项，商品ID=" + GoodID);
                return;
            }
            FrmD_InputGoods FrmD = new FrmD_InputGoods();
            FrmD._strOperatorType = "修改";
            FrmD._oGoods = N_goods; //商品资料
            FrmD._GoodsTypeNumber = N_goods.分类编号;
            // Single quotes are doubled because the category number is placed inside a quoted SQL
            // condition.
            o_GoodsType o_gt = biz_GoodsType.Query_oByCond("分类编号='" + (N_goods.分类编号 ?? "").Replace("'", "''") + "'"); ;
            if (o_gt != null)
            {
                FrmD._GoodsTypeName = o_gt.名称;
            }
            else
            {
                // Without a matching category the edit dialog is never shown and nothing happens.
                return;
            }

            // Cancel skips the list refresh; any other result reloads the list.
            if (FrmD.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            this.Refresh_商品资料列表();

            
            _商品ID = int.Parse(GoodID);//为了后面通过MenuItem_刷新_Click保持选中状态


        }
        #endregion

        #region private void MenuItem_复制新增商品_Click(object sender, EventArgs e)
        private void MenuItem_复制新增商品_Click(object sender, EventArgs e)
        {
            if (!biz_Right.os_NowOperatorRights.HaveRight(this.Frm_like_Group.Name, "Frm_like_B_商品资料_InputDLG"))
            {
                return;
            }
            if (this.dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            string GoodID = this.dgv_Goods.CurrentRow.Cells["Goods_ID商品ID"].Value.ToString();
            o_Goods N_goods = biz_Goods.Query_oByID(GoodID);
            if (N_goods == null)
            {
                MessageBox.Show("未找到对应商品项，商品ID=" + GoodID);
                return;
            }
            FrmD_InputGoods FrmD = new FrmD_InputGoods();
            // Opens the input dialog in "新增" mode with the current goods as a template, so its
            // fields prefill a new goods record.
            FrmD._strOperatorType = "新增";
            FrmD._oGoods = N_goods; //商品资料
            FrmD._GoodsTypeNumber = N_goods.分类编号;
            o_GoodsType o_gtType = biz_GoodsType.Query_oByCond("分类编号='" + (N_goods.分类编号 ?? "").Replace("'", "''") + "'");
            if (o_gtType != null)
            {
                FrmD._GoodsTypeName = o_gtType.名称;
            }
            else
            {
                return;
            }

            if (FrmD.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            this.Refresh_商品资料列表();


            // The source goods ID is kept, not the new one, so the later refresh reselects the
            // copied-from row.
            _商品ID = int.Parse(GoodID);//为了后面通过MenuItem_刷新_Click保持选中状态


        }
        #endregion




        
        #region void MenuItem_显示商品图片_Click(object sender, EventArgs e)
        void MenuItem_显示商品图片_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure while building or showing the picture window is reported in a
                // message box instead of ending the dialog.
                Show_商品图片();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString()); }
        }
        #endregion

        #region private void Show_商品图片()
        private void Show_商品图片()
        {
            // Any earlier picture window is disposed first, so at most one exists at a time.
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Dispose();
                _FrmD_商品图片 = null;
            }
            _FrmD_商品图片 = new FrmD_商品图片();

            _FrmD_商品图片._groupName = (this.Frm_like_Group.GetType().FullName);
            // Making it an owned form keeps it above this dialog and closes it with it.
            this.AddOwnedForm(_FrmD_商品图片);

            // With no current row the picture window gets an empty goods ID.
            _FrmD_商品图片.Show_图片(this.dgv_Goods.CurrentRow == null ? "" : this.dgv_Goods.CurrentRow.Cells["Goods_ID商品ID"].Value.ToString());
            _FrmD_商品图片.Owner = this;
            _FrmD_商品图片.Show();
            // Focus goes back to this dialog after the non-modal window opens, so typing keeps
            // going to the picker.
            this.Activate();
            reset_返回上级焦点();
        }
        #endregion


        #region void MenuItem_拆分商品_Click(object sender, EventArgs e)
        void MenuItem_拆分商品_Click(object sender, EventArgs e)
        {
            if (this.dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            // int.Parse throws if the cell is not an integer; IDs below 1 are rejected next.
            int ID商品ID = int.Parse(this.dgv_Goods.CurrentRow.Cells["Goods_ID商品ID"].Value.ToString());

            if (ID商品ID < 1)
            {
                MessageBox.Show("该商品无法拆分");
                return;
            }
            int iTmp;
            decimal dTmp;
            iTmp=Frame.DataType.strToInt(this.dgv_Goods.CurrentRow.Cells["Goods_ID商品ID"].Value.ToString());
            o_Goods o_goods = biz_Goods.Query_oByID(iTmp.ToString());
            if (o_goods == null)
            {
                MessageBox.Show(string.Concat("未找到对应商品ID[", ID商品ID.ToString(), "]！请重试或联系系统开发商。"));
                return;
            }

            FrmD_拆分 FrmD = new FrmD_拆分();
            FrmD._oGoods_当前商品 = o_goods;
            FrmD._oLib = _oLib;

            o_NowLib o_nl;
            // When _oLib is set, the selected stock row is also loaded and passed, so the split
            // works on that stock batch; a missing stock record stops the action.
            if (_oLib!=null)
            {
                o_nl = biz_NowLib.Query_oByID(this.dgv_NowLib.CurrentRow.Cells["nl_库存ID"].Value.ToString());
            
                if (o_nl==null)
                {
                    
                    MessageBox.Show("未找到对应库存ID["+this.dgv_NowLib.CurrentRow.Cells["nl_库存ID"].Value.ToString()+"]！请重试或联系系统开发商。");
                    return;
                }
                FrmD.nowLib = o_nl;
            }

            // The list is refreshed only when the split dialog returns OK.
            if (FrmD.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Refresh_商品资料列表();

            // Reads 废品率 from the current row after the refresh; any nonzero rate shows the notice
            // about the scrap rate being recalculated.
            dTmp = Frame.DataType.decimal_from_obj(this.dgv_Goods.CurrentRow.Cells["Goods_废品率"].Value);
            if (dTmp!=0)
            {
                MessageBox.Show("如果商品内部保质期不为空，系统根据时间，自动更新【过期报废率】！点击对应商品的【修改商品信息】，并“保存”后，【过期报废率】将重新计算。");
            }
        }
        #endregion
        #region void MenuItem_合并商品_Click(object sender, EventArgs e)
        /// <summary>
        /// Same flow as the split handler, using the merge dialog and without the scrap-rate
        /// notice.
        /// </summary>
        void MenuItem_合并商品_Click(object sender, EventArgs e)
        {
            if (this.dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            int ID商品ID = int.Parse(this.dgv_Goods.CurrentRow.Cells["Goods_ID商品ID"].Value.ToString());

            if (ID商品ID < 1)
            {
                MessageBox.Show("该商品无法合并");
                return;
            }
            int iTmp;
            decimal dTmp;
            iTmp = Frame.DataType.strToInt(this.dgv_Goods.CurrentRow.Cells["Goods_ID商品ID"].Value.ToString());
            o_Goods o_goods = biz_Goods.Query_oByID(iTmp.ToString());
            if (o_goods == null)
            {
                MessageBox.Show(string.Concat("未找到对应商品ID[", ID商品ID.ToString(), "]！请重试或联系系统开发商。"));
                return;
            }

            FrmD_合并 FrmD = new FrmD_合并();
            FrmD._oGoods_当前商品 = o_goods;
            FrmD._oLib = _oLib;

            o_NowLib o_nl;
            if (_oLib != null)
            {
                o_nl = biz_NowLib.Query_oByID(this.dgv_NowLib.CurrentRow.Cells["nl_库存ID"].Value.ToString());

                if (o_nl == null)
                {

                    MessageBox.Show("未找到对应库存ID[" + this.dgv_NowLib.CurrentRow.Cells["nl_库存ID"].Value.ToString() + "]！请重试或联系系统开发商。");
                    return;
                }
                FrmD.nowLib = o_nl;
            }

            if (FrmD.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Refresh_商品资料列表();

        }
        #endregion



        
        

    }
}
