using System.Data;

namespace Parameters
{
    public partial class db_Piao_Out
    {
        /// <summary>
        /// 按条件列出销售票（V_销售票列表：票和它的顾客，列名是第二个销售单列表读的）
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dbFunction.GetDataSet("select * from V_销售票列表 where " + strWhere);
        }
    }
}
