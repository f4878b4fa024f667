/*
 * Resolves a warehouse ID to its name through Query_oByID, giving an empty string when nothing is
 * found.
 */
namespace Parameters
{
    public partial class biz_Lib
    {
        /// <summary>
        /// 仓库名称，没有此仓库时为空串
        /// </summary>
        public static string Query_仓库名称(string str_仓库ID)
        {
            o_Lib o = Query_oByID(str_仓库ID);
            return o == null ? "" : o.仓库名称;
        }
    }
}
