using System.Data;

namespace Parameters
{
    public partial class db_Piao_Out
    {
        /// <summary>
        /// 按条件列出销售票（视图 销售票：piao_out 的列和 Fpiao_id）；条件为空时列出全部
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            string sql = "SELECT * FROM [销售票]";
            if (strWhere != null && strWhere.Trim() != "")
            {
                sql = sql + " WHERE " + strWhere;
            }
            return dbFunction.GetDataSet(sql);
        }
    }
}
