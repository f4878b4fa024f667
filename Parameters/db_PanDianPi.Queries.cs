/*
 * Stocktaking batch queries: one runs any full SQL statement given by the caller, and the other
 * builds a select on o_盘点批 and hands it to biz_PanDianPi.GetList.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_PanDianPi
    {
        /// <summary>
        /// 按整句SQL取盘点批的数据集
        /// </summary>
        public DataSet GetData(string strSql)
        {
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 按条件(视图 o_盘点批 的列)取盘点批;没有时返回null
        /// </summary>
        public static os_PanDianPi GetObjs(string cond)
        {
            // This method is static and has no instance state; cond is placed after where, exactly
            // as given.
            return biz_PanDianPi.GetList("select * from o_盘点批 where " + cond);
        }
    }
}
