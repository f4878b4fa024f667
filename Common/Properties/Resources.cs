/*
 * Serves the assembly's images in code. A lazily created ResourceManager and every named bitmap
 * property return a new blank 16 by 16 bitmap, and FontYaHei returns the 微软雅黑 font name as a
 * string.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Common.Properties
{
    /// <summary>
    /// 资源(原资源文件缺失：图片都是空白占位图)
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on the first read of ResourceManager and reused afterwards.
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
                    // The subclass answers every name, so a caller asking for any image key gets a
                    // bitmap rather than null.
                    resourceMan = new BlankResourceManager();
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 微软雅黑字体名
        /// </summary>
        internal static string FontYaHei { get { return "微软雅黑"; } }

        /// <summary>
        /// Each property read builds a new Bitmap, so two reads return different objects, and each
        /// caller owns the one it receives.
        /// </summary>
        internal static Bitmap 中行 { get { return Blank(); } }
        internal static Bitmap 仓库图片1 { get { return Blank(); } }
        internal static Bitmap 仓库图片2 { get { return Blank(); } }
        internal static Bitmap 仓库图片3 { get { return Blank(); } }
        internal static Bitmap 仓库图片4 { get { return Blank(); } }
        internal static Bitmap 仓库图片5 { get { return Blank(); } }
        internal static Bitmap 仓库图片6 { get { return Blank(); } }
        internal static Bitmap 其它 { get { return Blank(); } }
        internal static Bitmap 农行 { get { return Blank(); } }
        internal static Bitmap 工行 { get { return Blank(); } }
        internal static Bitmap 库存增加 { get { return Blank(); } }
        internal static Bitmap 建行 { get { return Blank(); } }
        internal static Bitmap 银行_中信 { get { return Blank(); } }
        internal static Bitmap 银行_交通 { get { return Blank(); } }
        internal static Bitmap 银行_信合 { get { return Blank(); } }
        internal static Bitmap 银行_光大 { get { return Blank(); } }
        internal static Bitmap 银行_兴业 { get { return Blank(); } }
        internal static Bitmap 银行_华夏 { get { return Blank(); } }
        internal static Bitmap 银行_平安 { get { return Blank(); } }
        internal static Bitmap 银行_广发 { get { return Blank(); } }
        internal static Bitmap 银行_招商 { get { return Blank(); } }
        internal static Bitmap 银行_支付宝 { get { return Blank(); } }
        internal static Bitmap 银行_支票 { get { return Blank(); } }
        internal static Bitmap 银行_民生 { get { return Blank(); } }
        internal static Bitmap 银行_浦发 { get { return Blank(); } }
        internal static Bitmap 银行_深发 { get { return Blank(); } }
        internal static Bitmap 银行_邮政 { get { return Blank(); } }

        static Bitmap Blank()
        {
            // 16 by 16 pixels that are never drawn on, so the image shows as empty.
            return new Bitmap(16, 16);
        }

        class BlankResourceManager : ResourceManager
        {
            /// <summary>
            /// Both GetObject overloads ignore the name and culture. Other members, such as
            /// GetString, are not overridden and keep the base behaviour.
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
