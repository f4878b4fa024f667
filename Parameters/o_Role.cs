/*
 * Holds one role's ID, name and remark, starting at 0 and empty strings until Mapping copies them
 * from a DataRow.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 角色实体
    /// </summary>
    public class o_Role
    {
        private int _角色ID;
        private string _名称;
        private string _备注;

        public int 角色ID
        {
            get { return _角色ID; }
            set { _角色ID = value; }
        }

        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public o_Role()
        {
            _角色ID = 0;
            _名称 = "";
            _备注 = "";
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Only columns that are present in the row and not DBNull are copied. A role row
            // lacking 备注 keeps the existing remark, and a non-numeric 角色ID throws FormatException.
            if (dr.Table.Columns.IndexOf("角色ID") >= 0) if (dr["角色ID"] != DBNull.Value)
                _角色ID = int.Parse(dr["角色ID"].ToString());
            if (dr.Table.Columns.IndexOf("名称") >= 0) if (dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (dr.Table.Columns.IndexOf("备注") >= 0) if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
