/*
 * Holds one attachment record's fields and fills them from a DataRow by column name. Mapping
 * copies only columns that are present and not DBNull, so any other field keeps its earlier value.
 * For a fresh object that is the constructor default: empty strings, zero, or a null byte array.
 */
using System;
using System.Data;

namespace Parameters
{
    //附件
    public class o_Files
    {
        #region Attributes

        private int _FileID;
        /// <summary>
        /// 附件ID
        /// </summary>		
        public int FileID { get { return _FileID; } set { _FileID = value; } }
        private string _关联类型;
        /// <summary>
        /// 关联类型
        /// </summary>		
        public string 关联类型 { get { return _关联类型; } set { _关联类型 = value; } }
        private string _文件名称;
        /// <summary>
        /// 文件名称
        /// </summary>		
        public string 文件名称 { get { return _文件名称; } set { _文件名称 = value; } }
        private string _文件格式;
        /// <summary>
        /// 文件格式
        /// </summary>		
        public string 文件格式 { get { return _文件格式; } set { _文件格式 = value; } }
        private byte[] _数据;
        /// <summary>
        /// 数据
        /// </summary>		
        public byte[] 数据 { get { return _数据; } set { _数据 = value; } }
        private int _长度;
        /// <summary>
        /// 长度
        /// </summary>		
        public int 长度 { get { return _长度; } set { _长度 = value; } }
        private string _备注;
        /// <summary>
        /// 备注
        /// </summary>		
        public string 备注 { get { return _备注; } set { _备注 = value; } }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>		
        public o_Files()
        {
            // Text fields start as empty strings rather than null, so a row without those columns
            // still leaves usable values.
            _文件格式 = "";
            _数据 = null;
            _长度 = 0;
            _关联类型 = "";
            _备注 = "";
            _文件名称 = "";
            _FileID = 0;
        }

        /// <summary>
        /// Each column is looked up by name, and IndexOf gives -1 when it is absent. A row from a
        /// query that selects only FileID and 文件名称 therefore changes just those two fields.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int i;
            i = dr.Table.Columns.IndexOf("FileID");
            if (i >= 0 && dr["FileID"] != System.DBNull.Value)
            {
                // The value is parsed from its string form, so a non-integer value throws a
                // FormatException out of Mapping.
                _FileID = int.Parse(dr["FileID"].ToString());
            }
            i = dr.Table.Columns.IndexOf("关联类型");
            if (i >= 0 && dr["关联类型"] != System.DBNull.Value)
            {
                _关联类型 = dr["关联类型"].ToString();
            }
            i = dr.Table.Columns.IndexOf("文件名称");
            if (i >= 0 && dr["文件名称"] != System.DBNull.Value)
            {
                _文件名称 = dr["文件名称"].ToString();
            }
            i = dr.Table.Columns.IndexOf("文件格式");
            if (i >= 0 && dr["文件格式"] != System.DBNull.Value)
            {
                _文件格式 = dr["文件格式"].ToString();
            }
            i = dr.Table.Columns.IndexOf("数据");
            if (i >= 0 && dr["数据"] != System.DBNull.Value)
            {
                try
                {
                    // If the column holds something other than a byte array, the cast throws and
                    // the catch sets _数据 to null.
                    byte[] NewData = (byte[])dr["数据"];
                    // A zero-length array is not stored, so _数据 keeps its previous value, which is
                    // null on a new object.
                    if (NewData.Length > 0)
                    {
                        _数据 = NewData;
                    }
                }
                catch
                {
                    _数据 = null;
                }
            }
            i = dr.Table.Columns.IndexOf("长度");
            if (i >= 0 && dr["长度"] != System.DBNull.Value)
            {
                // 长度 comes from its own column and is not computed from the length of 数据, so the
                // two values can differ.
                _长度 = int.Parse(dr["长度"].ToString());
            }
            i = dr.Table.Columns.IndexOf("备注");
            if (i >= 0 && dr["备注"] != System.DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
        }
    }
}
