/*
 * Handles the buttons and grid events of a sales-receipt query form. It opens a serial-number
 * dialog for the selected detail row, prints or rates the selected receipt, and shows a product
 * picture window. Receipts are fetched through PiaoManage using a value read from the current
 * receipt row. The picture window is created once, owned by this form, and then follows the detail
 * grid's current row while it stays visible.
 */
using System;
using System.Windows.Forms;
using Common;
using Frame.MyControls;
using Parameters;
using Frame;

namespace DataQuery
{
    /// <summary>
    /// 小票查询
    /// </summary>
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_全部明细.RowCount < 1)
            {
                return;
            }
            if (dgv_全部明细.CurrentRow == null)
            {
                return;
            }
            // The current row's cell value is passed as text to a modal dialog, and this form
            // waits until that dialog closes.
            FrmD_QuerySerial _FrmD_序列查询 = new FrmD_QuerySerial();
            _FrmD_序列查询._str_序列号 = dgv_全部明细.CurrentRow.Cells[11594].Value.ToString();
            _FrmD_序列查询.ShowDialog();
        }

        //商品打印
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 0)
            {
                return;
            }
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            
            string  zh = dgv_票.CurrentRow.Cells[4264].Value.ToString();
            
            
            // The lookup key is the user token followed by the row value, and a null result means
            // there is nothing to print.
            o_Piao_Out piao = PiaoManage.Get_Piao(MsgParam.用户令牌 + zh);
            if (piao == null)
            {
                MessageBox.Show(MsgParam.查询无打印, MsgParam.系统提示, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            if (piao.票状态 == "作废")
            {
                MessageBox.Show(MsgParam.作废票不能打印); return;
            }
            // Voided receipts were rejected above, so printing starts only for a found receipt
            // that is not voided.
            Print_Piao pp = new Print_Piao(zh);
            pp.Printing(cb_分组查询.Text);
        }
        //小票评价
        private void btn_评价_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 0)
            {
                return;
            }
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            // This lookup uses the row value alone, with no token prefix.
            o_Piao_Out piao = PiaoManage.Get_PiaoByID(dgv_票.CurrentRow.Cells[4264].Value.ToString());
            if( piao==null){
                MessageBox.Show("评价失败，请重新操作。");return;
            }
            var input = new Frame.Frm_InputDialog();
            input.CaptionText = "小票评价";
            input.returnText = piao.评价;
            // If the dialog is cancelled, the stored rating stays unchanged.
            if (input.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            var evaluate = input.returnText;
            if (evaluate.Length > 40)//销售票据的评价字段只有40个字符。就保存前40个字符
            {
                int size = 40;
                evaluate = evaluate.Substring(0, size);
            }
            piao.评价 = evaluate;
            // The receipt grid is reloaded whether the save succeeds or fails, so it shows the
            // stored rating.
            if (PiaoManage.Set_Piao(piao, MsgParam.用户令牌))
            {
                RefreshData_Piao();
            }
            else
            {
                MessageBox.Show("评价保存失败。");
                RefreshData_Piao();
            }
        }




        //显示商品图片
        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            // The window is created lazily on the first click and reused after that.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.ParentForm.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            // When no detail row is current, an empty string is passed.
            _FrmD_商品图片.Show_图片(dgv_全部明细.CurrentRow == null ? "" : dgv_全部明细.CurrentRow.Cells[1402].Value.ToString());
            _FrmD_商品图片.Visible = true;
            this.Focus();
        }

        //商品明细数据加载显示
        private void dgv_全部明细_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 == null)
            {
                return;
            }
            if (!_FrmD_商品图片.Visible)
            {
                return;
            }
            // This runs only while the picture window exists and is visible, so moving through the
            // grid never opens the window.
            btn_显示图片.PerformClick();
        }
    }
}
