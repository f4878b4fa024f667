/*
 * Runs a full SQL statement and maps the resulting DataSet into stock objects.
 */
using System.Data;
using Frame.Database;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 按整句SQL读取库存对象
    /// </summary>
    public static partial class Query
    {
        public static os_NowLib GetObjs(string sql)
        {
            DataSet ds = base_db.dbFunction.GetDataSet(sql);
            os_NowLib os = new os_NowLib();
            // Rows that cannot be mapped give the caller null rather than an empty collection.
            if (os.Mapping(ds))
                return os;
            else return null;
        }
    }
}
