/*
 * Grid double buffering, and placeholder button images.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Frame
{
    public partial class CommFun
    {
        /// <summary>表格开启双缓存(滚动不闪)</summary>
        public void SetDataGridView_DoubleBuffered(DataGridView dgv)
        {
            // DoubleBuffered is protected, so reflection is the way to set it from outside the
            // grid.
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dgv, true, null);
        }

        /// <summary>按名字取按钮图片(没有图片文件:空白的占位图)</summary>
        public static Image GetImage(string str_名称)
        {
            // Every name gets a new blank 16×16 bitmap; the name itself is not used.
            return new Bitmap(16, 16);
        }
    }
}
