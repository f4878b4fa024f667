/*
 * Lists every product in 商品基础档案 with its TiCheng_Setting values, left-joined so that products
 * without a setting come back with empty commission columns, filtered by cond and sorted by 品名.
 */
using System.Data;

namespace Parameters
{
    public partial class db_TiCheng_Setting
    {
        /// <summary>
        /// 商品及其提成设置(未设置的为空)：cond 为以 " and" 开头的条件，可用列 商品ID、品名、拼音码、条码、分类编号
        /// </summary>
        public DataSet Select_商品提成信息(string cond)
        {
            // The join sits inside a subquery, so cond can use aliased columns such as 售价 as well
            // as the plain ones.
            string sql = "select * from (select g.商品ID, g.品名, g.拼音码, g.条码, g.分类编号, g.规格, g.单位, g.品牌, g.零售价 as 售价,"
                + " t.百分比提成, t.单品提成, t.备注 from 商品基础档案 g left join TiCheng_Setting t on t.商品ID = g.商品ID) x"
                + " where 1=1 " + cond + " order by 品名";
            return dbFunction.GetDataSet(sql);
        }
    }
}
