/*
 * Runs a select-all query and returns the mapped os_NowLib_serial, or null when nothing maps.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class os_NowLib_serial
    {
        /// <summary>
        /// 按"表名 where 条件"查询序列号记录;没有记录时返回null
        /// </summary>
        public static os_NowLib_serial Query(string str_表和条件)
        {
            // The argument is appended verbatim after "select * from ", for example "T where a=1".
            DataSet ds = base_db.dbFunction.GetDataSet("select * from " + str_表和条件);
            os_NowLib_serial os = new os_NowLib_serial();
            return os.Mapping(ds) ? os : null;
        }
    }
}
