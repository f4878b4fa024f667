/*
 * Maps the data set of a caller-supplied SQL statement into os_PanDianPi, returning null when
 * Mapping reports false.
 */
using Frame.Database;

namespace Parameters
{
    public partial class biz_PanDianPi
    {
        /// <summary>
        /// 按整句SQL取盘点批;没有时返回null
        /// </summary>
        public static os_PanDianPi GetList(string strSql)
        {
            os_PanDianPi os = new os_PanDianPi();
            if (!os.Mapping(base_db.dbFunction.GetDataSet(strSql)))
            {
                return null;
            }
            return os;
        }
    }
}
