/*
 * Finds an employee by exact name: the name is quoted into a 姓名 condition for Query_osByCond, and
 * the first match is returned, or null when that query returns null.
 */
namespace Parameters
{
    public partial class biz_Employee
    {
        /// <summary>
        /// 按姓名取员工(同名时取第一个)，没有时返回null
        /// </summary>
        public static o_Employee Query_oBy姓名(string str_姓名)
        {
            os_Employee os = Query_osByCond("姓名 = '" + (str_姓名 ?? "").Replace("'", "''") + "'");
            return os == null ? null : os.objs[0];
        }
    }
}
