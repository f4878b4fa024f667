using System.Data;
using Frame;

namespace Finance
{
    /// <summary>Grid totals (Frm_FinanceRecord's 合计 line).</summary>
    public static class Gridole
    {
        /// <summary>The sum of a column over the table's rows, as text in the given number format ("" the plain number).</summary>
        public static string GridColSum(DataTable dt, string str_列名, string str_字符集, string str_格式)
        {
            decimal sum = 0;
            foreach (DataRow dr in dt.Rows)
            {
                sum += DataType.decimal_from_obj(dr[str_列名]);
            }
            return sum.ToString(str_格式);
        }
    }
}
