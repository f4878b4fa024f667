/*
 * Lists Finance_ZiChan accounts sorted by 资产分类ID.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Finance_ZiChan
    {
        /// <summary>
        /// 按条件查账户（收款方式列表）：列 资产分类ID、s_类型 ...；含欠款 时在最后加一行“欠款”(资产分类ID = -1)
        /// </summary>
        public DataSet Query(string cond, bool 含欠款)
        {
            DataSet ds = dbFunction.GetDataSet("Select * From Finance_ZiChan Where " + cond + " Order By 资产分类ID");
            if (含欠款 && ds != null && ds.Tables.Count > 0)
            {
                // When 含欠款 is set, a 欠款 row with ID -1 is added after the sorted rows, in memory
                // only.
                DataRow dr = ds.Tables[0].NewRow();
                dr["资产分类ID"] = -1;
                dr["s_类型"] = "欠款";
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }
    }
}
