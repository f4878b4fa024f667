/*
 * Gives buttons the orange theme colour: a MagicQuery gets it on both of its inner buttons, a
 * ButtonX gets it directly, and any other control is left unchanged.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// 窗口的公共外观设置
    /// </summary>
    public static partial class FrmPub
    {
        /// <summary>
        /// 按钮(或查询控件的按钮)使用窗口主题的按钮颜色
        /// </summary>
        public static void setBtn_ThemeStyle(Control control)
        {
            MagicQuery query = control as MagicQuery;
            if (query != null)
            {
                query.btn_查询.ColorTable = eButtonColor.OrangeWithBackground;
                query.btn_添加条件.ColorTable = eButtonColor.OrangeWithBackground;
                // Returning here keeps a MagicQuery from also being tested as a ButtonX.
                return;
            }
            ButtonX button = control as ButtonX;
            if (button != null)
            {
                button.ColorTable = eButtonColor.OrangeWithBackground;
            }
        }
    }
}
