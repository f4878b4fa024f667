/*
 * Turns on double buffering for any control by setting the protected Control.DoubleBuffered
 * property through reflection.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Frame
{
    public partial class CommFun
    {
        /// <summary>控件(如表格)双缓冲绘制,行多时滚动不闪</summary>
        public void DoubleBuffered(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, true, null);
        }
    }
}
