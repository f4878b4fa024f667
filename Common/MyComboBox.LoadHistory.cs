namespace Common
{
    public partial class MyComboBox
    {
        /// <summary>
        /// Offers the entries kept under str_类别 (a 小资料 class, such as 采购入库备注: the remarks used before, which
        /// the 小资料 button beside the box adds to).
        /// </summary>
        public void LoadHistory(string str_类别)
        {
            this.option = str_类别;
            this.ContentType = EnumContentType.小资料;
        }
    }
}
