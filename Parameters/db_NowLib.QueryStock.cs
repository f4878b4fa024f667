/*
 * Loads the 商品库存表 rows that match a caller-written condition into an os_NowLib collection, and
 * returns null whenever Mapping reports false.
 */
namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>
        /// 按条件取库存;没有时返回null
        /// </summary>
        public os_NowLib 查询库存信息(string cond)
        {
            os_NowLib os = new os_NowLib();
            if (!os.Mapping(dbFunction.GetDataSet("SELECT * FROM 商品库存表 WHERE " + cond)))
            {
                return null;
            }
            return os;
        }
    }
}
