/*
 * Reads and writes global settings stored as SetSave rows with Type 0, keyed by a group in BigID
 * and a name in SmallID, with the setting held in Value. selectAll loads all these rows at once
 * into a DataTable, and the four-argument LoadGlobalSet overloads search that table in memory. The
 * three-argument overloads query the database on each call instead. SaveGlobalSet reads the
 * current value first, returns true without writing when nothing changed, and otherwise issues an
 * UPDATE or an INSERT. Errors are caught and turned into null, false or the caller's default.
 */
using System;
using System.Data;

using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 全局设置存取方法
    /// </summary>

    public class IniSetting
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public IniSetting()
        {
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string sText)
        {
            // Doubling each single quote keeps a value inside its quoted literal, so it's becomes
            // 'it''s'. The same quoting works in DataTable.Select filters. Null passes through as
            // null, which concatenation then renders as empty text.
            return sText == null ? null : sText.Replace("'", "''");
        }

        /// <summary>
        /// 获取当前的全局设置
        /// </summary>
        public static DataTable selectAll()
        {
            try
            {
                // Type=0 selects the global setting rows, and the in-memory filters below repeat
                // this condition.
                string strSQL="select * from SetSave where Type=0";

                DataSet ds = base_db.dbFunction.GetDataSet(strSQL);

                DataTable dtReturn;
                // A missing DataSet, or one with no tables, gives null. The in-memory
                // LoadGlobalSet overloads answer a null table with the default.
                if (ds != null && ds.Tables.Count > 0)
                {
                    dtReturn = ds.Tables[0];
                }
                else
                {
                    dtReturn = null;
                }

                return dtReturn;
            }
            catch (Exception)
            {
                // Database errors are reported as null, so callers can't tell them apart from an
                // empty result.
                return null;
            }
        }

        /// <summary>
        /// 获取本地字符串值
        /// </summary>
        /// <param name="sGroup">区域</param>
        /// <param name="sName">名称</param>
        /// <param name="sDefault">缺省字符串</param>
        public static string LoadGlobalSet(string sGroup, string sName, string sDefault, System.Data.DataTable dt)
        {
            string strSQL;

            // This is a filter expression for DataTable.Select, not SQL sent to the server. Its
            // quoting rules match SQL, so EscapeSql serves both.
            strSQL="Type=0 and BigID='" 
                + EscapeSql(sGroup) + "' and SmallID='" + EscapeSql(sName) + "'";

            if (dt != null)
            {
                System.Data.DataRow[] rows = dt.Select(strSQL);
                if (rows.Length == 0)
                {
                    return sDefault;
                }

                // When several rows match, only the first one counts.
                return rows[0]["Value"].ToString();
            }

            return sDefault;
        }

        /// <summary>
        /// 获取本地浮点数值
        /// </summary>
        /// <param name="sGroup">区域</param>
        /// <param name="sName">名称</param>
        /// <param name="dDefault">缺省值</param>
        /// <param name="dt">当前全局设置的数据</param>
        public static decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault, System.Data.DataTable dt)
        {
            string strSQL;
            strSQL="Type=0 and BigID='" 
                + EscapeSql(sGroup) + "' and SmallID='" + EscapeSql(sName) + "'";

            if (dt != null)
            {
                System.Data.DataRow[] rows = dt.Select(strSQL);

                if (rows.Length == 0)
                {
                    return dDefault;
                }

                // The Value is turned into text and then handed to DataType.strToDecimal for
                // conversion.
                return DataType.strToDecimal(rows[0]["Value"].ToString());
            }

            return dDefault;
        }

        /// <summary>
        /// 保存本地字符串值
        /// </summary>
        /// <param name="sGroup">区域</param>
        /// <param name="sName">名称</param>
        /// <param name="sVal">值</param>
        /// <returns>成功标志</returns>
        public static bool SaveGlobalSet(string sGroup, string sName, string sVal)
        {
            try
            {
                string strSQL;
                strSQL="select Value from SetSave where Type=0 and BigID='" 
                    + EscapeSql(sGroup) + "' and SmallID='" + EscapeSql(sName) + "'";
                
                // With the _throw variant, database errors reach the catch, so a failed lookup
                // returns false and nothing is written.
                DataSet ds = base_db.dbFunction.GetDataSet_throw(strSQL);

                // A non-null DataSet is taken to mean the setting already exists, so it is
                // updated. A null DataSet leads to an insert.
                if(ds != null)
                {
                    // The stored value is compared as a string, so if both sides are "1" the
                    // method returns true without sending an UPDATE.
                    if(ds.Tables[0].Rows[0][0].ToString()==sVal)
                        return true;

                    strSQL="Update SetSave set Value='"+ EscapeSql(sVal) + "'";
                    strSQL=strSQL+"where Type=0 and BigID='"+EscapeSql(sGroup)+"' and SmallID='"+EscapeSql(sName)+"'";
                }
                else
                {
                    // New rows get an empty string in Discribe.
                    strSQL="INSERT INTO SetSave(Type, BigID, SmallID, Value, Discribe)";
                    strSQL=strSQL+" VALUES(0,'"+EscapeSql(sGroup)+"','"+EscapeSql(sName)+"','"+EscapeSql(sVal)+"','')";
                }

                return base_db.dbFunction.ExecuteSQL(strSQL);
            }
            catch
            {
                return false;
            }          
        }

        /// <summary>
        /// 保存本地浮点值
        /// </summary>
        /// <param name="sGroup">区域</param>
        /// <param name="sName">名称</param>
        /// <param name="dVal">值</param>
        /// <returns>成功标志</returns>
        public static bool SaveGlobalSet(string sGroup, string sName, decimal dVal)
        {
            try
            {
                string strSQL;
                strSQL="select Value from SetSave where Type=0 and BigID='" 
                    + EscapeSql(sGroup) + "' and SmallID='" + EscapeSql(sName) + "'";
                
                DataSet ds = base_db.dbFunction.GetDataSet_throw(strSQL);

                if (ds != null)
                {
                    // The comparison is numeric, so a stored "1.50" equals 1.5m and no write
                    // happens. Text that decimal.Parse can't read throws, and the catch then
                    // returns false.
                    if(decimal.Parse(ds.Tables[0].Rows[0][0].ToString()) == dVal)
                        return true;

                    // dVal.ToString() formats with the current culture, so the stored text uses
                    // that culture's decimal separator.
                    strSQL="Update SetSave set Value='"+ dVal.ToString() + "'";
                    strSQL=strSQL+"where Type=0 and BigID='"+EscapeSql(sGroup)+"' and SmallID='"+EscapeSql(sName)+"'";
                }
                else
                {
                    strSQL="INSERT INTO SetSave(Type, BigID, SmallID, Value, Discribe)";
                    strSQL=strSQL+" VALUES(0,'"+EscapeSql(sGroup)+"','"+EscapeSql(sName)+"','"+dVal.ToString()+"','')";
                }
                
                return base_db.dbFunction.ExecuteSQL(strSQL);
            }
            catch
            {
                return false;
            }          
        }

        /// <summary>
        /// 获取本地字符串值
        /// </summary>
        /// <param name="sGroup">区域</param>
        /// <param name="sName">名称</param>
        /// <param name="sDefault">缺省字符串</param>
        public static string LoadGlobalSet(string sGroup, string sName, string sDefault)
        {
            try
            {
                string strSQL;
                strSQL="select Value from SetSave where Type=0 and BigID='" 
                    + EscapeSql(sGroup) + "' and SmallID='" + EscapeSql(sName) + "'";
                
                // The false argument is passed straight to GetStringValue, and its meaning belongs
                // to that method.
                string sReturn = base_db.dbFunction.GetStringValue(strSQL, false);
                
                
                // An empty result counts as not set, so a setting stored as empty text still
                // returns sDefault.
                if(sReturn == "")
                {
                    return sDefault;
                }

                return sReturn;
            }
            catch
            {
                return sDefault;
            }
            
        }

        /// <summary>
        /// 获取本地浮点数值
        /// </summary>
        /// <param name="sGroup">区域</param>
        /// <param name="sName">名称</param>
        /// <param name="dDefault">缺省值</param>
        public static decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault)
        {
            try
            {
                string strSQL;
                strSQL="select Value from SetSave where Type=0 and BigID='" 
                    + EscapeSql(sGroup) + "' and SmallID='" + EscapeSql(sName) + "'";
                
                // Counting the rows first means GetDecimalValue runs only when a row exists. This
                // costs two queries for one read.
                if (base_db.dbFunction.GetRecordCount(strSQL) < 1)
                {
                    return dDefault;
                }
                else
                {
                    return base_db.dbFunction.GetDecimalValue(strSQL);
                }
            }
            catch
            {
                // An error in either query returns the default, so a failed read looks the same as
                // a missing setting.
                return dDefault;
            }
        }
    }
}
