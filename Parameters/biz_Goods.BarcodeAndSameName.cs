/*
 * Goods lookups by barcode and by same name, plus a batch barcode update; each forwards to a new
 * db_Goods or to Query_osByCond.
 */
using System.Data;

namespace Parameters
{
    public partial class biz_Goods
    {
        public static os_Goods QueryBy条码(string cond)
        {
            os_Goods os = new os_Goods();
            if (os.Mapping(new db_Goods().QueryBy条码(cond)) == false) return null;
            return os;
        }

        /// <summary>
        /// 与品名相同的其它商品（多单位里可选作上级/下级商品），最后加一项商品ID为0的"新商品"
        /// </summary>
        public static o_Goods[] ActorListGoodsByType1(string str_品名, int int_商品ID)
        {
            // The current 商品ID is excluded so an item never lists itself, and quotes in the name
            // are doubled.
            os_Goods os = Query_osByCond("品名='" + (str_品名 ?? "").Replace("'", "''") + "' AND 商品ID<>" + int_商品ID);
            System.Collections.Generic.List<o_Goods> list = new System.Collections.Generic.List<o_Goods>();
            if (os != null) list.AddRange(os.objs);
            // The ID-0 entry is always appended, so the array is never empty: with two namesakes
            // the result has three items.
            list.Add(new o_Goods { 商品ID = 0, 品名 = "新商品" });
            return list.ToArray();
        }

        public static bool modify条码ById(o_Goods[] goodArray)
        {
            return new db_Goods().modify条码ById(goodArray);
        }
    }
}
