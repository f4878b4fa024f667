// The help topic a frame names (FrmQ_往来记录_应收's designer half sets it); the program ships no help file.
namespace Frame
{
    public partial class FrmBaseFrame
    {
        /// <summary>帮助主题</summary>
        public string HlpName { get; set; }
    }

    /// <summary>
    /// 窗口共用的帮助主题名
    /// </summary>
    public static class CommenHead
    {
        /// <summary>帮助主题（本程序不带帮助文件）</summary>
        public const string HP = "";
    }
}
