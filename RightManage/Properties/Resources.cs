/*
 * Supplies the images for the operator-rights window as static Bitmap properties; every getter
 * calls Blank, so each access builds its own new bitmap.
 */
using System.Drawing;

namespace Parameters.Properties
{
    /// <summary>
    /// 操作员权限窗口用到的图片(原资源文件缺失：都是空白占位图)
    /// </summary>
    internal class Resources
    {
        internal static Bitmap 令牌_添加 { get { return Blank(); } }
        internal static Bitmap 个性化 { get { return Blank(); } }
        internal static Bitmap 表格 { get { return Blank(); } }
        internal static Bitmap 停用 { get { return Blank(); } }
        internal static Bitmap 个性化按钮 { get { return Blank(); } }
        internal static Bitmap 表格按钮 { get { return Blank(); } }

        /// <summary>
        /// Each call returns a separate 16 by 16 bitmap that the caller then owns.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }
    }
}
