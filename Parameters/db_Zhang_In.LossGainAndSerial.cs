/*
 * Reads loss/gain lines and serial-number movements from views. Text arguments have their single
 * quotes doubled before being embedded in the SQL.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Zhang_In
    {
        /// <summary>
        /// 一张报损报溢单(按票号)的明细
        /// </summary>
        public DataSet Select_db_Zhang(string str_票号)
        {
            return Select_db_ZhangByCond(" and I_Dan='" + str_票号.Replace("'", "''") + "'");
        }

        /// <summary>
        /// 报损报溢明细(视图 报损报溢明细),cond 以 " and ..." 接在后面
        /// </summary>
        public DataSet Select_db_ZhangByCond(string cond)
        {
            // 1=1 lets cond be empty or start with " and".
            return dbFunction.GetDataSet("select * from 报损报溢明细 where 1=1 " + cond + " order by D_RiQi, 入库票ID, 入库帐ID");
        }

        /// <summary>
        /// 一个序列号的流通记录(视图 序列号流通):带这个序列号(帐的序列号以逗号分隔)的入库和销售帐,按日期
        /// </summary>
        public DataSet Get序列号流通(string str_序列号)
        {
            // Both the stored list and the searched value are wrapped in commas, so only whole
            // entries match. For example, searching 12 turns '112,120' into ',112,120,', which
            // does not contain ',12,'.
            return dbFunction.GetDataSet("select * from 序列号流通 where ',' || Serial_No || ',' like '%," + str_序列号.Replace("'", "''") + ",%' order by 日期, 类型");
        }
    }
}
