/*
 * Exposes system settings and login state as static properties. gSys_行业 queries the SetSave table
 * on every read, while the rest forward values held in Frame.global_Set.
 */
using System.Data;
using Frame.Database;

namespace DataQuery
{
    /// <summary>
    /// 查询窗体读的系统设置和当前登录的信息
    /// </summary>
    internal static class Function
    {
        /// <summary>行业(设置表中 Server 组的"行业";没有设置时为空)</summary>
        public static string gSys_行业
        {
            get
            {
                // Every read of the property runs a new query, so reading it in a loop hits the
                // database each time.
                DataSet ds = base_db.dbFunction.GetDataSet("select [Value] from SetSave where BigID='Server' and SmallID='行业'");
                // With no result or no row, the value is the empty string, and a DBNull value also
                // converts to the empty string.
                return ds == null || ds.Tables[0].Rows.Count == 0 ? "" : System.Convert.ToString(ds.Tables[0].Rows[0][0]);
            }
        }

        /// <summary>是否管理批号(批号与有效期一起启用)</summary>
        public static bool gSys_启用批号
        {
            get { return Frame.global_Set.Is_启用有效期; }
        }

        /// <summary>当前操作员</summary>
        public static string gSys_操作员Id
        {
            get { return Frame.global_Set.sNowOperatorID; }
        }

        /// <summary>是否多门店(连锁模式)</summary>
        public static bool gSys_是否多门店
        {
            get { return Frame.global_Set.is_连锁模式; }
        }

        /// <summary>本机所在门店(仓库);0 为不限</summary>
        public static int gSys_店Id
        {
            get { return Frame.global_Set.LimitLibID; }
        }
    }
}
