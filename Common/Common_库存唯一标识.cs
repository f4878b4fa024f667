using Parameters;

namespace Common
{
    /// <summary>stock checks of a stock-in bill against the stock on hand</summary>
    public static class Common_库存唯一标识
    {
        /// <summary>
        /// whether taking the bill's lines back out of warehouse str_仓库ID (as its unaudit does) needs more of a goods
        /// than is on hand there; str_方式 names the job in the log
        /// </summary>
        public static bool Check入库票_数量超出库存(string str_入库票ID, string str_仓库ID, string str_方式)
        {
            os_Zhang_In os = biz_Zhang_In.Query_osByCond("入库票ID=" + int.Parse(str_入库票ID));
            if (os == null || os.objs == null) return false;
            foreach (o_Zhang_In z in os.objs)
            {
                if (z.数量 <= 0) continue;
                o_NowLib now = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = z.商品ID, 仓库ID = int.Parse(str_仓库ID) });
                if (now == null || now.数量 < z.数量)
                {
                    Frame.SaveLog.Write_App(str_方式 + "：商品" + z.商品ID + "库存不足");
                    return true;
                }
            }
            return false;
        }
    }
}
