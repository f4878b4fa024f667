namespace Parameters
{
    public partial class o_Piao_In
    {
        /// <summary>the bill's total quantity: the sum of its lines' 数量</summary>
        public decimal 总数量
        {
            get
            {
                decimal d = 0;
                os_Zhang_In os = biz_Zhang_In.Query_osByCond("入库票ID=" + 入库票ID);
                if (os != null && os.objs != null)
                    foreach (o_Zhang_In z in os.objs) d += z.数量;
                return d;
            }
        }
    }
}
