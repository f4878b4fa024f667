/*
 * Links an operator to a role with a permission value, mapped from a DataRow. Fields start at 0
 * and an empty string.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 操作员角色实体
    /// </summary>
    public class o_OperatorRole
    {
        private int _操作员ID;
        private int _角色ID;
        private string _权限值;

        public int 操作员ID
        {
            get { return _操作员ID; }
            set { _操作员ID = value; }
        }

        public int 角色ID
        {
            get { return _角色ID; }
            set { _角色ID = value; }
        }

        public string 权限值
        {
            get { return _权限值; }
            set { _权限值 = value; }
        }

        public o_OperatorRole()
        {
            _操作员ID = 0;
            _角色ID = 0;
            _权限值 = "";
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Columns are checked by name before reading, so a row from a query without 权限值 maps
            // the two IDs and leaves 权限值 as it was.
            if (dr.Table.Columns.IndexOf("操作员ID") >= 0) if (dr["操作员ID"] != DBNull.Value)
                _操作员ID = int.Parse(dr["操作员ID"].ToString());
            if (dr.Table.Columns.IndexOf("角色ID") >= 0) if (dr["角色ID"] != DBNull.Value)
                _角色ID = int.Parse(dr["角色ID"].ToString());
            if (dr.Table.Columns.IndexOf("权限值") >= 0) if (dr["权限值"] != DBNull.Value)
                _权限值 = dr["权限值"].ToString();
        }
    }
}
