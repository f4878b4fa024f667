/*
 * Batch and single-field goods updates that forward to a new db_Goods; modifyItemPoints also
 * writes an application log line.
 */
using System.Collections.Generic;

namespace Parameters
{
    public partial class biz_Goods
    {
        /// <summary>
        /// 批量修改商品的分类编号(一个事务)
        /// </summary>
        public static bool modify分类编码By商品ID(List<o_Goods> listGoods)
        {
            return new db_Goods().modify分类编码By商品ID(listGoods);
        }

        /// <summary>
        /// 批量修改商品的预警下限(一个事务)
        /// </summary>
        public static bool modify预警下限By商品ID(List<o_Goods> listGoods)
        {
            return new db_Goods().modify预警下限By商品ID(listGoods);
        }

        /// <summary>
        /// 修改商品的积分金额；str_操作 为记入日志的操作名
        /// </summary>
        public static bool modifyItemPoints(o_Goods obj1, string str_操作)
        {
            if (!new db_Goods().Update(obj1, "积分金额"))
            {
                return false;
            }
            // Logged only after the update succeeds, as 操作:品名,商家编码,条码:积分金额, so a failed update
            // leaves no log entry.
            Frame.SaveLog.Write_App(str_操作 + ":" + obj1.品名 + "," + obj1.商家编码 + "," + obj1.条码 + ":" + obj1.积分金额.ToString());
            return true;
        }
    }
}
