/*
 * Context-menu and grid handlers for a stock-entry form that act on the current row of dgv_Main,
 * reading its 商品ID, 数量, 进价 and 序列号 cells and writing edited values back into that row. The
 * serial-number item branches on _WindowState and _PiaoType to choose a typing, selection or
 * read-only dialog, and the menu's Opening handler cancels it when no usable row is selected. A
 * picture form, _FrmD_商品图片, is created on first use and shared by Show_图片 and the cell-change
 * handler, so it follows the selected row while visible. SetSupplierInfo builds a balloon tip from
 * _oSupplier, and PlayDongHua gives sound and text feedback by bill type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Parameters;
using DataQuery;
using Common;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;
            int int_商品ID = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
            decimal deci_商品数量 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["数量"].Value);
            decimal deci_进价 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["进价"].Value);
            string t_序列号 = Convert.ToString(this.dgv_Main.CurrentRow.Cells["序列号"].Value);
            // Rows without a product (ID below 1) are ignored silently, after the cell values have
            // already been read.
            if (int_商品ID < 1) return;

            // A null result means the product no longer exists, so the row cannot be given
            // serials.
            Parameters.o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (oGoods == null)
            {
                MessageBox.Show("该商品[" + int_商品ID + "]已被删除!不允许该操作");
                return;
            }
            if (oGoods.启用序列号 == 0)
            {
                MessageBox.Show("该商品不是序列号管理商品!");
                return;
            }

            // Every window state except 浏览品种 allows editing; browse mode only opens the read-only
            // query dialog.
            if (this._WindowState != K_str.WindowState_浏览品种)
            {
                // Inbound bills (purchase in, overflow in) let serials be typed freely, and the
                // cell is overwritten only when the dialog returns OK.
                if (this._PiaoType == K_str.PiaoType_采购入库 || this._PiaoType == K_str.PiaoType_报溢入库)
                {
                    FrmD_InputSerial frm = new FrmD_InputSerial();
                    frm._str_序列号s = t_序列号;
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    this.dgv_Main.CurrentRow.Cells["序列号"].Value = frm._str_序列号s;
                }
                // Outbound bills pick serials from existing stock, so the dialog gets the product,
                // the warehouse from cb_仓库, the quantity and the cost. The two checks are
                // independent, and a bill type outside these four does nothing.
                if (this._PiaoType == K_str.PiaoType_采购退货 || this._PiaoType == Str_Piao.In_报损)
                {
                    FrmD_SelectSerial frm = new FrmD_SelectSerial();
                    frm._int_商品ID = int_商品ID;
                    frm._int_仓库ID = Convert.ToInt32(this.cb_仓库.SelectedValue);
                    frm._deci_商品数量 = deci_商品数量;
                    frm._deci_进价 = deci_进价;
                    frm._str_序列号s = t_序列号;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv_Main.CurrentRow.Cells["序列号"].Value = frm._str_序列号s;
                    }
                }
            }
            else
            {
                FrmD_QuerySerial frm_Query = new FrmD_QuerySerial();
                frm_Query._str_序列号 = t_序列号;
                frm_Query.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void contextMenuStrip_设置序列号_Opening(object sender, CancelEventArgs e)
        {
            // Cancels the menu when the grid is empty, nothing is selected or the selection is the
            // new-row placeholder.
            if (dgv_Main.Rows.Count < 1 || this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.IsNewRow)
            {
                e.Cancel = true;
            }
            else if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
            {
                e.Cancel = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;
            // The variable named 金额 holds the row's quantity, which becomes the divisor for the
            // unit price.
            decimal deci金额 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["数量"].Value);
            if (deci金额 <= 0)
            {
                return;
            }
            Frame.Frm_InputDialog frm = new Frame.Frm_InputDialog();
            frm.CaptionText = "请输入买进该数量商品花费的金额!";
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            decimal deci结果;
            // Input that is not a number, or is zero or negative, is rejected before any cell
            // changes.
            if (!decimal.TryParse(frm.returnText, out deci结果) || deci结果 <= 0)
            {
                MessageBox.Show("金额必须大于零!!");
                return;
            }
            if (deci金额 > 0)
            {
                deci结果 = Math.Abs(deci结果);
            }
            else
            {
                deci结果 = (Math.Abs(deci结果) * -1);
            }
            // Example: quantity 4 and an entered total of 10 give 进价 2.5 and 金额 10, after which
            // set_刷新合计 recomputes the totals.
            decimal deci单价 = (deci结果 / deci金额);
            this.dgv_Main.CurrentRow.Cells["进价"].Value = deci单价;
            this.dgv_Main.CurrentRow.Cells["金额"].Value = deci结果;
            //...........................刷新合价
            this.set_刷新合计();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            //调用查看大图片
            this.Show_图片();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Show_图片()
        {
            // Built once, tagged with this form's full type name as _groupName and added as an
            // owned form so it stays with this window.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                this._FrmD_商品图片._groupName = this.FindForm().GetType().FullName;
                this.AddOwnedForm(this._FrmD_商品图片);
            }
            // Passes "_NoGoodsImage" when no row is selected, otherwise the text of the row's 商品ID
            // cell.
            this._FrmD_商品图片.Show_图片((dgv_Main.CurrentRow == null) ? "_NoGoodsImage" : this.getCellText(this.dgv_Main.CurrentRow.Cells["商品ID"]));

            _FrmD_商品图片.Visible = true;
            // Gives focus back to this form so grid editing continues after the picture window
            // appears.
            this.Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // Refreshes only while the picture form exists and is visible, so moving between cells
            // never opens it.
            if ((_FrmD_商品图片 != null) && _FrmD_商品图片.Visible)
            {
                this.Show_图片();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSupplierInfo()
        {
            // No tip is set when there is no supplier or its ID is below 1.
            if (this._oSupplier == null)
            {
                return;
            }
            if (this._oSupplier.供应商ID < 1)
            {
                return;
            }
            this.balloonTip_供应商.SetBalloonCaption(this.txt_供应商, "供应商：");
            string s = "";
            s = s + "[简称：" + this._oSupplier.名称 + "]";
            s = s + "\r\n" + "[全称：" + this._oSupplier.名称 + "]";
            s = s + "\r\n" + "[币别：" + this._oSupplier.供应商分类 + "]";
            s = s + "\r\n" + "[账期：" + this._oSupplier.账号 + "]";
            s = s + "\r\n" + "[证件号：" + this._oSupplier.税号 + "]";
            // Payable and prepaid amounts are shown with two decimals.
            s = s + "\r\n" + "[应付：" + this._oSupplier.应付额.ToString("#0.00") + "]";
            s = s + "\r\n" + "[预付：" + this._oSupplier.预付款.ToString("#0.00") + "]";
            // A discount of zero or less is shown as 100%; for example 0.95 becomes 95 and
            // displays as "95.0%".
            decimal deci返点 = (this._oSupplier.采购折扣 <= 0) ? 1 : this._oSupplier.采购折扣;
            decimal deci返点率 = (deci返点 * 100);
            s = s + "\r\n" + "[返点：" + deci返点率.ToString("#0.0") + "%]";
            s = s + "\r\n" + "[备注：" + this._oSupplier.供应商备注 + "]";
            this.balloonTip_供应商.SetBalloonText(this.txt_供应商, s);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            // The bill-type checks are independent. Purchase-in and purchase-return play a sound
            // and show the amount, plus a second message when qianKuan is non-zero; the return
            // shows its absolute value. Loss and overflow bills only play a sound.
            if (PiaoType == K_str.PiaoType_采购入库)
            {
                PlaySound("ลหนฦุ");
                ShowDongHuaText("ลหนถุ", string.Format("หศศถถล", jinE.ToString("#0.00")));
                if (qianKuan != 0)
                {
                    ShowDongHuaText("ลหตภุ", string.Format("หศศถถล", qianKuan.ToString("#0.00")));
                }
            }
            if (PiaoType == K_str.PiaoType_采购退货)
            {
                PlaySound("ลหฌสุ");
                ShowDongHuaText("ลหฌวุ", string.Format("หศศถถล", jinE.ToString("#0.00")));
                if (qianKuan != 0)
                {
                    ShowDongHuaText("ลหฌภุ", string.Format("หศศถถล", Math.Abs(qianKuan).ToString("#0.00")));
                }
            }
            if (PiaoType == Str_Piao.In_报损)
            {
                PlaySound("ลหฌสุ");
            }
            if (PiaoType == K_str.PiaoType_报溢入库)
            {
                PlaySound("ลหนฦุ");
            }
        }
    }
}
