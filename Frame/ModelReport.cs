/*
 * Defines the receipt style enum, whose only member is ReportStyle220mm.
 */
namespace Frame
{
    /// <summary>
    /// 小票打印的样式
    /// </summary>
    public class ModelReport
    {
        /// <summary>小票纸宽</summary>
        public enum ReportStyle
        {
            ReportStyle220mm
        }
    }
}
