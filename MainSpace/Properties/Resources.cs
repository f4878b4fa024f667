/*
 * Supplies the resource manager used for main-window resources. It is created on first access and
 * kept, and it ignores the name and culture.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace _System.Properties
{
    /// <summary>
    /// 主界面的资源(原资源文件缺失：图片都是空白占位图)
    /// </summary>
    internal class Resources
    {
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

        class BlankResourceManager : ResourceManager
        {
            /// <summary>
            /// Every lookup returns a new 16×16 Bitmap, so no two callers share an instance.
            /// </summary>
            public override object GetObject(string name, CultureInfo culture)
            {
                return new Bitmap(16, 16);
            }

            public override object GetObject(string name)
            {
                return new Bitmap(16, 16);
            }
        }
    }
}
