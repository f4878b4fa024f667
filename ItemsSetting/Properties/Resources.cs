using System.Drawing;

namespace ItemsSetting.Properties
{
    /// <summary>
    /// 资源(原资源文件缺失：图片都是空白占位图)
    /// </summary>
    internal class Resources
    {
        /// <summary>导入供应商资料窗口显示的 Excel 格式图</summary>
        internal static Bitmap Excel_供应商资料格式 { get { return new Bitmap(16, 16); } }

        /// <summary>导入商品资料窗口显示的 Excel 格式图</summary>
        internal static Bitmap Excel商品资料格式 { get { return new Bitmap(16, 16); } }
    }
}
