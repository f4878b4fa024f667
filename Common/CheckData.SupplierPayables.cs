/*
 * Reads every supplier's balance and opening debt from the supplier table in one query, renamed
 * for display and ordered by supplier ID. Returns null if no DataSet comes back, otherwise its
 * first table.
 */
using System.Data;
using Frame.Database;

namespace Common
{
    public static partial class CheckData
    {
        /// <summary>
        /// 全部供应商的应付：供应商ID、供应商名称、结余金额（账上应付额）、生成应付额（期初欠款额），按供应商ID
        /// </summary>
        public static DataTable Get_供应商应付()
        {
            DataSet ds = base_db.dbFunction.GetDataSet("SELECT [供应商ID], [名称] AS [供应商名称], [应付额] AS [结余金额], [期初欠款额] AS [生成应付额] FROM [供应商资料] ORDER BY [供应商ID]");
            if (ds == null)
            {
                return null;
            }
            return ds.Tables[0];
        }
    }
}
