/*
 * Links a role to a permission with a permission value, the role-level counterpart of
 * o_OperatorRight, mapped from a DataRow.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 角色权限实体
    /// </summary>
    public class o_RoleRight
    {
        private int _角色ID;
        private int _权限ID;
        private string _权限值;

        public int 角色ID
        {
            get { return _角色ID; }
            set { _角色ID = value; }
        }

        public int 权限ID
        {
            get { return _权限ID; }
            set { _权限ID = value; }
        }

        public string 权限值
        {
            get { return _权限值; }
            set { _权限值 = value; }
        }

        public o_RoleRight()
        {
            _角色ID = 0;
            _权限ID = 0;
            _权限值 = "";
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // A missing or DBNull column leaves its field unchanged, so a fresh object mapped from
            // a row without 权限值 keeps an empty string there.
            if (dr.Table.Columns.IndexOf("角色ID") >= 0) if (dr["角色ID"] != DBNull.Value)
                _角色ID = int.Parse(dr["角色ID"].ToString());
            if (dr.Table.Columns.IndexOf("权限ID") >= 0) if (dr["权限ID"] != DBNull.Value)
                _权限ID = int.Parse(dr["权限ID"].ToString());
            if (dr.Table.Columns.IndexOf("权限值") >= 0) if (dr["权限值"] != DBNull.Value)
                _权限值 = dr["权限值"].ToString();
        }
    }
}
