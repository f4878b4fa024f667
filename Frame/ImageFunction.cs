/*
 * Validates, loads, resizes, re-encodes and saves System.Drawing images through static helpers
 * that share no state. Images are decoded from a file path, a byte array or an in-memory copy of a
 * file. The resizing methods take an already loaded Image and return either that same object or a
 * new, smaller image, so callers must check which one they hold before disposing it. GetImageBytes
 * and FromBytes form a JPEG round trip, and ToPNG reuses FromBytes to decode its re-encoded
 * output.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Web;
using System.IO;
using System.Data.SqlClient;
using System.Management;
using System.Security.Cryptography;

namespace Frame
{
    public class ImageFunction
    {
        public enum ValidateImageResult { OK, InvalidFileSize, InvalidImageSize };
        /// <summary>
        /// 图片处理
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static ValidateImageResult ValidateImage(string file, int MAX_FILE_SIZE, int MAX_WIDTH, int MAX_HEIGHT)
        {
            // Checks run cheapest first: the byte count before any decoding, then width, then
            // height, and the first failing check decides the result. Exceptions from reading or
            // decoding the file are not caught here.
            int nowFileSize = 0;
          
            byte[] fileByteArray = null;
            Image img = null;

            fileByteArray = System.IO.File.ReadAllBytes(file);              
            // Integer division truncates to whole kilobytes: 2047 bytes gives 1, which passes a
            // MAX_FILE_SIZE of 1, while 2048 bytes gives 2 and fails.
            nowFileSize = fileByteArray.Length / 1024; //文件大小(KB)

            if (nowFileSize > MAX_FILE_SIZE) //判断文件大小
            {
                return ValidateImageResult.InvalidFileSize;
            }

            // The using block disposes the decoded image on every return path, which releases the
            // lock Image.FromFile holds on the file.
            using (img = System.Drawing.Image.FromFile(file))
            {

            if (img.Width > MAX_WIDTH) //判断图片宽度
            {
                return ValidateImageResult.InvalidImageSize;
            }
            if (img.Height > MAX_HEIGHT)//判断图片高度
            {
                return ValidateImageResult.InvalidImageSize;
            }
            else
            {
                return ValidateImageResult.OK;
            }
            }
        }
        //文件转为Bitmap
        public static System.Drawing.Bitmap FileToBitmap(string fileName)
        {
            MemoryStream ms= null;
            byte[] bBytes;
            Stream myStream= null;

            // The whole file is copied into memory and the file stream is closed before decoding,
            // so the returned bitmap holds no handle on the file.
            FileStream f = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);

            //取得文件大小 
            bBytes = new byte[f.Length];

            f.Read(bBytes, 0, bBytes.Length);
            f.Close();

            myStream = new MemoryStream(bBytes);

            myStream.Read(bBytes, 0, bBytes.Length);
            myStream.Seek(0, SeekOrigin.Begin);

            try
            {
                ms = new MemoryStream(bBytes);
                // Wrapping the decoded bitmap in a second Bitmap copies its pixels, so the result
                // stays usable after the finally block closes myStream.
                return new Bitmap(new Bitmap(myStream));
            }       

            catch (ArgumentNullException)
            {
                // Invalid image data surfaces as ArgumentException, so an undecodable file yields
                // null; I/O errors from opening the file are outside the try and still throw.
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
            finally
            {             
                myStream.Close();
            }
        }

        #region 显示原始比例 的缩放过的图片

        /// <summary>
        /// 将图片处理为指定宽度的图片 大的话缩小 【显示原始比例 的缩放过的图片】
        /// </summary>
        /// <param name="imgSource"></param>
        /// <param name="MAX_WIDTH"></param>
        /// <returns></returns>
        public static System.Drawing.Image Get_缩小后的图片(System.Drawing.Image imgSource, int MAX_WIDTH)
        {
            Size size = new Size(imgSource.Width, imgSource.Height);
            Rectangle rect = new Rectangle(0, 0, imgSource.Width, imgSource.Height);

            // An image 3 pixels or smaller in either dimension, or one already within MAX_WIDTH on
            // both sides, is returned as the same object. Only a scaled result is a new bitmap.
            if (imgSource.Width > 3 && imgSource.Height > 3)
            {
                if (imgSource.Width > MAX_WIDTH || imgSource.Height > MAX_WIDTH)
                {
                    // The scale first fits the width, then refits to the height if that still
                    // overflows. 800x600 with MAX_WIDTH 400 gives k 0.5 and 400x300. 300x900 gives
                    // k 1.33 and a height of 1200, which exceeds 400, so k becomes 0.444 and the
                    // result is 133x400.
                    double k = (double)MAX_WIDTH / imgSource.Width; //等比缩放

                    if (imgSource.Height * k > MAX_WIDTH)
                    {
                        k = (double)MAX_WIDTH / imgSource.Height;
                    }

                    size.Width = Convert.ToInt32(imgSource.Width * k);
                    size.Height = Convert.ToInt32(imgSource.Height * k);

                    Bitmap b = new Bitmap(size.Width, size.Height);
                    Graphics g = Graphics.FromImage(b);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;

                    Rectangle rec2 = new Rectangle(0, 0, size.Width, size.Height);

                    g.DrawImage(new Bitmap(imgSource), rec2, rect, GraphicsUnit.Pixel);

                    return b;

                }
            }
            return imgSource;
        }

        #endregion

        #region 等比例缩放图片 最常用的方法【显示原始比例 的缩放过的图片】


        /// <summary>
        /// 按指定的宽 与根据原始比例 缩略图 有可能是原图
        /// </summary>
        /// <param name="imgSource"></param>
        /// <param name="MAX_WIDTH"></param>
        /// <returns></returns>
        public static System.Drawing.Image Get_缩略图(System.Drawing.Image imgSource, int MAX_WIDTH)
        {
            Image img = imgSource;

            Size size = new Size(imgSource.Width, imgSource.Height);

            // Uses the same fitting rule as Get_缩小后的图片, but the scaled image comes from
            // GetThumbnailImage rather than a bicubic redraw. An in-bounds image falls through
            // with img still pointing at imgSource.
            if (imgSource.Width > 3 && imgSource.Height > 3)
            {
                if (imgSource.Width > MAX_WIDTH || imgSource.Height > MAX_WIDTH)
                {
                    double k = (double)MAX_WIDTH / imgSource.Width;

                    if (imgSource.Height * k > MAX_WIDTH)
                    {
                        k = (double)MAX_WIDTH / imgSource.Height;
                    }

                    size.Width = Convert.ToInt32(imgSource.Width * k);
                    size.Height = Convert.ToInt32(imgSource.Height * k);

                    img = imgSource.GetThumbnailImage(size.Width, size.Height, null, IntPtr.Zero);

                }
            }
            else
            {
                return imgSource;
            }

            
            return img;
        }

        #endregion

        #region 获得指定宽度与高度的缩略图  大了缩下之


        /// <summary>
        ///获得指定宽度与高度的缩略图  大了缩下之
        /// </summary>
        /// <param name="imgSource"></param>
        /// <param name="outSize"></param>
        /// <returns></returns>
        public static System.Drawing.Image Get_缩略图(System.Drawing.Image imgSource, System.Drawing.Size outSize)
        {
            // Both dimensions are used as given, so the aspect ratio is not kept and smaller
            // images are enlarged too.
            return imgSource.GetThumbnailImage(outSize.Width, outSize.Height, null, IntPtr.Zero);
        }


        #endregion

        //图片转byte
        public static byte[] GetImageBytes(string imageFileName)
        {
            // The loaded image is disposed once its JPEG bytes are produced, so the file is not
            // left locked.
            using (Image img = Image.FromFile(imageFileName))
                return ImageFunction.GetImageBytes(img);
        }

        //图片转byte
        public static byte[] GetImageBytes(System.Drawing.Image img)
        {
            byte[] bs = null;
            if (img == null)
            {
                return null;
            }
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                // Every image is encoded as JPEG whatever its source format, so any alpha channel
                // is dropped. Any failure during saving yields null.
                img.Save(ms, ImageFormat.Jpeg);
                bs = ms.ToArray();
                ms.Close();
                return bs;
            }
            catch
            {
                return null;
            }
        }

        #region byte数组 转换成image
        //byte[] 转换成Image
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Image FromBytes(byte[] bs)
        {
            if (bs == null)
            {
                return null;
            }
            try
            {
                MemoryStream ms = new MemoryStream(bs);
                System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
                // The stream is left open because Image.FromStream reads from it for the
                // lifetime of the returned image.
                return img;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        //转换为jpeg
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Image ToJPG(System.Drawing.Image source)
        {
            Bitmap b = null;
            MemoryStream ms= null;

            b = new Bitmap(source);

            ms = new MemoryStream();

            b.Save(ms, ImageFormat.Jpeg);
            // The stream must be rewound because Save leaves its position at the end and
            // FromStream reads from the current position. The stream stays open because the
            // returned image reads from it.
            ms.Position = 0;

            return Image.FromStream(ms);
        }

        //转换为png
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Image ToPNG(System.Drawing.Image source)
        {
            Bitmap b = null;
            MemoryStream ms = null;

            b = new Bitmap(source);

            ms = new MemoryStream();

            b.Save(ms, ImageFormat.Png);

            // Decoding through FromBytes means a failed decode returns null instead of throwing.
            // ToArray copies the whole buffer whatever the position, so no rewind is needed.
            return FromBytes(ms.ToArray());
        }

        /// <summary>
        /// 文件存储方法方法
        /// </summary>
        public static void SaveFile(string fileName, System.Drawing.Image source)
        {
            // RawFormat is the format the image was decoded from, so the extension of fileName
            // does not choose the encoding.
            System.Drawing.Imaging.ImageFormat format = source.RawFormat;
            source.Save(fileName, format);
        }
    }
}
