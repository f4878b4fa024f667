/*
 * Lists customers joined to their type name and tree category.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Customer
    {
        /// <summary>
        /// 顾客列表：cond 为条件表达式(空时全部顾客)，strTop 为空时全部，否则取前 strTop 个；
        /// 顾客编号列即顾客ID
        /// </summary>
        public DataSet getDataSet(string cond, string strTop)
        {
            // "where 1=1" lets cond be added with a plain " and "; strTop "10" gives "select top
            // 10 c.*...". cond must not be null, since Trim is called on it.
            string sql = "select " + (strTop == "" ? "" : "top " + strTop + " ") + "c.*, c.顾客ID as 顾客编号, t.类型名称 as 顾客类型, f.名称 as 顾客分类"
                + " from [Customer（顾客资料表）] c left join 顾客类型表 t on t.顾客类型ID = c.顾客类型ID"
                + " left join CustomerTree f on f.分类编号 = c.分类编号 where 1=1" + (cond.Trim() == "" ? "" : " and " + cond);
            return dbFunction.GetDataSet(sql);
        }
    }
}
