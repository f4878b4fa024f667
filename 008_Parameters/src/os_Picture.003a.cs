namespace Parameters
{
    public partial class os_Picture
    {
        /// <summary>分组（如"商品图片"）和名称（如商品ID）下的图片，没有时为 null</summary>
        public static os_Picture Get_图片(string str_分组, string str_名称)
        {
            os_Picture os = new os_Picture();
            if (!os.Mapping(new db_Picture().SelectByGroupAndName(str_分组, str_名称))) return null;
            return os;
        }
    }
}
