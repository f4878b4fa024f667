/*
 * Lays a frame's own buttons into its top button panel and gives query forms one overridable
 * search handler.
 */
using DevComponents.DotNetBar;
using System;

namespace Frame
{
    /// <summary>
    /// 查询窗体的按钮区:窗体自己建按钮放进按钮控件区(ReSizeBaseButton),查询按钮的处理由窗体改写
    /// </summary>
    public partial class FrmBaseFrame
    {
        /// <summary>
        /// 按钮控件区(由窗体建在顶部)
        /// </summary>
        protected PanelEx panelEx_按钮控件区;

        /// <summary>
        /// 把按钮从左到右排进按钮控件区
        /// </summary>
        protected virtual void ReSizeBaseButton(params ButtonX[] btn)
        {
            // Each button starts 2 px after the previous one's right edge, so widths 75 and 60
            // land at x = 1 and x = 78; the panel must already exist.
            int x = 1;
            foreach (ButtonX b in btn)
            {
                b.Location = new System.Drawing.Point(x, 1);
                x += b.Width + 2;
                panelEx_按钮控件区.Controls.Add(b);
            }
        }

        /// <summary>
        /// 查询按钮:有查询按钮的窗体改写它,执行自己的查询
        /// </summary>
        public virtual void btnX_搜索_Click(object sender, EventArgs e)
        {
        }
    }
}
