/*
 * Lists rows of V_销售票列表. A null, empty or all-space condition returns every row, and any other
 * condition is placed after WHERE exactly as written.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Piao_Out
    {
        /// <summary>
        /// 按条件列出销售票（视图 V_销售票列表：piao_out 的列、Fpiao_id 和第二个销售单列表读的列）；条件为空时列出全部
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            string sql = "SELECT * FROM [V_销售票列表]";
            if (strWhere != null && strWhere.Trim() != "")
            {
                sql = sql + " WHERE " + strWhere;
            }
            return dbFunction.GetDataSet(sql);
        }
    }
}
