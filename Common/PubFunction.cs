/*
 * Scales an image down so its longer side fits the given bound, keeping the aspect ratio. An image
 * that already fits is returned as the same instance.
 */
using System.Drawing;

namespace Common
{
    public static class PubFunction
    {
        /// <summary>把图片按比例缩到最长边不超过 int_最大边长（小图原样返回）</summary>
        public static Image GetThumbnail(Image image, int int_最大边长)
        {
            int w = image.Width, h = image.Height;
            if (w <= int_最大边长 && h <= int_最大边长) return image;
            // The shorter side is scaled with integer division, so 800×600 with a bound of 200
            // gives 200×150. A side that comes out as 0 is raised to 1.
            if (w >= h) { h = h * int_最大边长 / w; w = int_最大边长; }
            else { w = w * int_最大边长 / h; h = int_最大边长; }
            return new Bitmap(image, new Size(w < 1 ? 1 : w, h < 1 ? 1 : h));
        }
    }
}
