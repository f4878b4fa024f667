/*
 * Text box that picks a member's discount through the FrmD_会员折扣明细 dialog, opened by double-click
 * or F5 instead of typing. The dialog gets Vip_Code, Vip_Shop and Master and loads its data before
 * it is shown. A confirmed, non-null choice is stored in VipDiscount. FormatString then writes the
 * display text and Result and refreshes the paging navigator of the form two Master levels up.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Parameters;
using Common;
using DevComponents.DotNetBar;

namespace DataQuery
{
    /// <summary>
    /// 描述：会员折扣会员积分对话框封装
    /// </summary>
    [Designer(typeof(VipDiscountExDesigner))]
    public partial class VipDiscountEx : TextBoxX
    {
        #region 字段和属性
        /// <summary>
        /// Discount value read by callers: VipDiscount.Disc after a pick, or 1 when there is no
        /// discount.
        /// </summary>
        public object Result;
        /// <summary>
        /// 会员折扣信息
        /// </summary>
        public o_VipDiscount VipDiscount;
        public string Vip_Code;
        public string Vip_Shop;
        #endregion

        /// <summary>
        /// 描述：数据选择
        /// </summary>
        private void HandlebuttonX1Click(object sender, EventArgs e)
        {
            using (FrmD_会员折扣明细 moreDlg = new FrmD_会员折扣明细()) 
            {
                // Vip_Code and Vip_Shop must be set before RefreshData so the dialog loads that
                // member's rows.
                moreDlg.Vip_Code = Vip_Code;
                moreDlg.Vip_Shop = Vip_Shop;
                moreDlg.Master = this.Master;
                moreDlg.RefreshData();
                moreDlg.ShowDialog();
                // A cancelled dialog, or a confirmed one with no discount, leaves the current
                // value and text untouched.
                if (moreDlg.IsSelected == false)
                    return;

                if (moreDlg.VipDiscount!=null)
                {
                    VipDiscount = moreDlg.VipDiscount;
                    FormatString();
                }
            }
        }


        /// <summary>
        /// 描述：格式化数据
        /// </summary>
        private void FormatString() 
        {
            if (VipDiscount != null)
            {
                //如果不为空
                Result = VipDiscount.Disc;
                // Point is cast to int, so any fractional part is dropped from the display.
                this.Text = string.Format("积分:{0} 折扣:{1}",
                    ((int)VipDiscount.Point), ConvertE.ToDouble(Result));
                //刷新大数据框
                if (this.Master != null)
                {
                    // The refresh happens only when both Master levels are set; the outer one is
                    // cast to FrmBaseFrame.
                    if (this.Master.Master != null) 
                    {
                        ((Frame.FrmBaseFrame)this.Master.Master)._pagingNavigator.btn_刷新();
                    }
                }
            }
            else
            {
                this.Text = "折扣:无折扣";
                Result = 1;
                //刷新大数据框
                if (this.Master != null)
                {
                    if (this.Master.Master != null) 
                    {
                        ((Frame.FrmBaseFrame)this.Master.Master)._pagingNavigator.btn_刷新();
                    }
                }
            }        
        }


        /// <summary>
        /// 在双击时候做相应处理 | 防止用户自己输入
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // The base handler runs first, so double-click subscribers see the event before the
            // modal dialog opens.
            HandlebuttonX1Click(null, e);
        }

        /// <summary>
        /// 在键盘按下的时候处理
        /// </summary>
        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // Marking F5 as an input key keeps it from being handled as a command key before
                // it reaches the control.
                e.IsInputKey = true;
                HandlebuttonX1Click(null, null);
            }
            base.OnPreviewKeyDown(e);
        }
    }
}
