/*
 * Sums 欠款额 over the same customer's other piao_out tickets, skipping any ticket whose 票状态 contains
 * 作废.
 */
using System.Data;
using Frame;

namespace Parameters
{
    public partial class db_YingSF_rec
    {
        /// <summary>
        /// 前欠：销售票的顾客在其他未作废销售票上的欠款合计
        /// </summary>
        public decimal GetBalance(string str_销售票ID)
        {
            int id = DataType.int_from_obj(str_销售票ID);
            // The self-join matches tickets by 顾客ID and excludes the given ticket; for example,
            // other tickets owing 100 and 50 give 150.
            DataSet ds = dbFunction.GetDataSet("select sum(p.欠款额) from piao_out p, piao_out t where t.销售票ID = " + id.ToString()
                + " and p.顾客ID = t.顾客ID and p.销售票ID <> t.销售票ID and p.票状态 not like '%作废%'");
            return ds == null ? 0 : DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
        }
    }
}
