/*
 * Reads server settings grouped by BigID. Values come either straight from IniSetting or from a
 * caller-held DataTable that is filled once and then searched in memory. GetServerSetting prepares
 * that table, and the _Str and _Bool readers take it as an optional cache.
 */
using System;
using System.Data;

namespace Frame
{
    /// <summary>
    /// 服务器设置(存于 SetSave, BigID 为分组)的读取
    /// </summary>
    public class Public_Method
    {
        /// <summary>
        /// 读取服务器设置: dt 为空表时先装入该分组的全部设置(列: sKeyField, 值);
        /// sName 为空时装入成功即返回1, 否则该设置存在返回1, 不存在返回0
        /// </summary>
        public static int GetServerSetting(string sGroup, string sKeyField, string sName, DataTable dt)
        {
            // The table is filled only while it has no columns, so whichever group is loaded first
            // stays in it. Later calls with another group search the same rows.
            if (dt.Columns.Count == 0)
            {
                DataTable all = IniSetting.selectAll();
                // Returning before any columns are added leaves the table empty, so the next call
                // tries the load again.
                if (all == null) return 0;
                dt.Columns.Add(sKeyField, typeof(string));
                dt.Columns.Add("值", typeof(string));
                foreach (DataRow row in all.Rows)
                {
                    // Each matching row is added as (SmallID, Value), both as text.
                    if (Convert.ToString(row["BigID"]) == sGroup)
                        dt.Rows.Add(Convert.ToString(row["SmallID"]), Convert.ToString(row["Value"]));
                }
            }
            // An empty name returns 1 once the table is ready, even when the group had no rows.
            if (sName == "") return 1;
            return FindRow(dt, sName) != null ? 1 : 0;
        }

        /// <summary>
        /// 服务器设置的文字值: 给出 dt 时取自 dt, 否则从数据库读取
        /// </summary>
        public static string GetServerSettingValue_Str(string sGroup, string sName, string sDefault, DataTable dt = null)
        {
            if (dt == null)
                return IniSetting.LoadGlobalSet(sGroup, sName, sDefault);
            DataRow row = FindRow(dt, sName);
            // Reads the value by position from column 1, whatever the key column is named.
            return row == null ? sDefault : Convert.ToString(row[1]);
        }

        /// <summary>
        /// 服务器设置的开关值: "1" 或 "True" 为开
        /// </summary>
        public static bool GetServerSettingValue_Bool(string sGroup, string sName, bool bDefault, DataTable dt = null)
        {
            // The default is turned into 1 or 0 so it passes the same test as stored values; for
            // example, True or true reads as on, while yes or 2 reads as off.
            string s = GetServerSettingValue_Str(sGroup, sName, bDefault ? "1" : "0", dt);
            return s == "1" || s.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        private static DataRow FindRow(DataTable dt, string sName)
        {
            if (dt.Columns.Count == 0) return null;
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToString(row[0]) == sName) return row;
            }
            return null;
        }
    }

    /// <summary>
    /// 由服务器设置得到的程序开关 (1 开, 0 关)
    /// </summary>
    public static class MyApp
    {
        /// <summary>
        /// Static ints start at 0, so every switch is off until it is assigned.
        /// </summary>
        public static int 保存员工操作记录;
        public static int 双击单元格弹出退货对话框;
        public static int Is链接进销存System;
        public static int 登陆时自动校验库存;
        public static int is_免注册版;
        public static int is_启用网点功能;
        public static int 开启成本核算;
        public static int 启动成本计算;
        /// <summary>1 移动加权平均法, 2 其他</summary>
        public static int 成本计算方法;
        public static int is允许负库存出单;
    }

    /// <summary>
    /// 日期时间
    /// </summary>
    public static class MyDateTime
    {
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }

        public static DateTime Parse(string s)
        {
            // Parses with the current culture and throws on text that is not a date.
            return DateTime.Parse(s);
        }
    }
}
