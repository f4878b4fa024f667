/*
 * Looks up the warehouse by ID through biz_Lib.Query_oByID and returns its 仓库名称, or an empty
 * string when no warehouse is found.
 */
namespace Parameters
{
    public partial class biz_NowLib
    {
        /// <summary>
        /// 库存所在仓库的名称（按仓库ID），找不到时为空
        /// </summary>
        public static string GetTypeName(string str_仓库ID)
        {
            o_Lib oLib = biz_Lib.Query_oByID(str_仓库ID);
            return oLib == null ? "" : oLib.仓库名称;
        }
    }
}
