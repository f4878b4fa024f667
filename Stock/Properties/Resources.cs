/*
 * Supplies the Stock project's image resources, and every one of them is a new, empty 16×16
 * bitmap. The named Bitmap properties and the lazily created ResourceManager both go through
 * Blank. A lookup by property or by name therefore gives the same kind of image and never fails
 * for an unknown name.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Stock.Properties
{
    /// <summary>
    /// 资源(原资源文件缺失：图片都是空白占位图)
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until the ResourceManager getter first runs, then reused for every later call.
        /// </summary>
        static ResourceManager resourceMan;

        /// <summary>
        /// 按名称取资源：任何图片名都得到空白占位图
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new BlankResourceManager();
                }
                return resourceMan;
            }
        }

        internal static Bitmap 主窗体背景 { get { return Blank(); } }
        internal static Bitmap 调库票 { get { return Blank(); } }
        internal static Bitmap 说明 { get { return Blank(); } }
        internal static Bitmap 金蝶安心店盘点单 { get { return Blank(); } }
        internal static Bitmap 采购入库商品导入模板 { get { return Blank(); } }

        static Bitmap Blank()
        {
            // Each call makes a separate Bitmap, so a caller may dispose its copy without
            // affecting any other user.
            return new Bitmap(16, 16);
        }

        class BlankResourceManager : ResourceManager
        {
            /// <summary>
            /// Both overrides ignore the name and culture, so GetObject with any name yields a
            /// blank bitmap rather than null.
            /// </summary>
            public override object GetObject(string name, CultureInfo culture)
            {
                return Blank();
            }

            public override object GetObject(string name)
            {
                return Blank();
            }
        }
    }
}
