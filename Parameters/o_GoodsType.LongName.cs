namespace Parameters
{
    public partial class o_GoodsType
    {
        /// <summary>the class's name with those of the classes above it, top first ("食品/饮料/果汁")</summary>
        public string GetGoodsTypeLongName()
        {
            string str_名称 = this.名称;
            o_GoodsType o = this;
            // a class that is its own parent (or a loop) stops the walk
            for (int i = 0; i < 50 && o.上级ID > 0 && o.上级ID != o.分类ID; i++)
            {
                o = biz_GoodsType.Query_oByID(o.上级ID.ToString());
                if (o == null) break;
                str_名称 = o.名称 + "/" + str_名称;
            }
            return str_名称;
        }
    }
}
