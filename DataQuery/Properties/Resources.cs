/*
 * Builds a new 16×16 print bitmap on every read, so each caller owns its copy.
 */
using System.Drawing;

namespace Query.Properties
{
    /// <summary>
    /// 资源(原资源文件缺失:图片是空白占位图)
    /// </summary>
    internal class Resources
    {
        internal static Bitmap print { get { return new Bitmap(16, 16); } }
    }
}
