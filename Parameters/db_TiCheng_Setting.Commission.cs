/*
 * Commission queries over the 业务员销售明细 view: one totals it per 材质ID using the caller's filter, and
 * the other returns its rows as they are.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_TiCheng_Setting
    {
        /// <summary>
        /// 单品提成(视图 业务员销售明细,别名 动态单表;sql 为 " AND t.动态单表.列 ..." 的条件):每个商品(材质ID)的数量、金额、
        /// 单品提成、百分比提成与提成,按提成从大到小
        /// </summary>
        public DataSet Select_单品提成金额(string sql)
        {
            // Prefixes of t.动态单表. in sql are rewritten to 动态单表.; for example, " AND
            // t.动态单表.[业务员]='x'" becomes " AND 动态单表.[业务员]='x'". sql must be non-null and either
            // empty or start with AND.
            return dbFunction.GetDataSet("select 动态单表.[材质ID], max(动态单表.[品名]) as [品名], max(动态单表.[规格]) as [规格],"
                + " max(动态单表.[单位]) as [单位], sum(动态单表.[数量]) as [数量], sum(动态单表.[金额]) as [金额],"
                + " max(动态单表.[单品提成]) as [单品提成], max(动态单表.[百分比提成]) as [百分比提成], sum(动态单表.[提成]) as [提成]"
                + " from [业务员销售明细] 动态单表 where 1=1" + sql.Replace("t.动态单表.", "动态单表.")
                + " group by 动态单表.[材质ID] order by sum(动态单表.[提成]) desc");
        }

        /// <summary>
        /// 单品提成的明细(视图 业务员销售明细),cond 为条件(可带 order by)
        /// </summary>
        public DataSet Select_单品明细提成金额(string cond)
        {
            // cond follows WHERE directly, so it must not be empty.
            return dbFunction.GetDataSet("select * from [业务员销售明细] where " + cond);
        }
    }
}
