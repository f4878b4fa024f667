/*
 * Lists one product's movements from the 单品流通 view, narrowed by batch and warehouse when they are
 * given.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Piao_Change
    {
        /// <summary>
        /// 单品流通表:一个商品的每一笔进出(视图 单品流通:进货、销售、调出、调入,数量进为正出为负),按时间排列;
        /// 批号为空时不限批号,仓库ID为0时不限仓库
        /// </summary>
        public DataSet Get_单品流通表(int int_商品ID, string str_批号, int int_仓库ID)
        {
            string sql = "select * from 单品流通 where 商品ID=" + int_商品ID;
            // str_批号 must not be null: null passes this test, and the Replace call on it then
            // throws.
            if (str_批号 != "")
            {
                sql += " and 批号='" + str_批号.Replace("'", "''") + "'";
            }
            if (int_仓库ID != 0)
            {
                sql += " and 仓库ID=" + int_仓库ID;
            }
            // 类别 and 明细ID break ties between movements that share the same 时间, so the order is
            // repeatable.
            return dbFunction.GetDataSet(sql + " order by 时间, 类别, 明细ID");
        }
    }
}
