/*
 * Holds one permission granted to an operator: the operator and permission IDs, the permission
 * value and its description, all read from a DataRow by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 操作员权限实体
    /// </summary>
    public class o_OperatorRight
    {
        private int _操作员ID;
        private int _权限ID;
        private string _权限值;
        private string _权限说明;

        public int 操作员ID
        {
            get { return _操作员ID; }
            set { _操作员ID = value; }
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

        public string 权限说明
        {
            get { return _权限说明; }
            set { _权限说明 = value; }
        }

        /// <summary>
        /// New objects start with IDs of 0 and empty strings, so the string fields are never null
        /// before mapping.
        /// </summary>
        public o_OperatorRight()
        {
            _操作员ID = 0;
            _权限ID = 0;
            _权限值 = "";
            _权限说明 = "";
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each column is optional, and a missing or DBNull column leaves its field unchanged.
            // Mapping a row that has only 权限值 changes just that field. IDs must hold integer text,
            // or int.Parse throws.
            if (dr.Table.Columns.IndexOf("操作员ID") >= 0) if (dr["操作员ID"] != DBNull.Value)
                _操作员ID = int.Parse(dr["操作员ID"].ToString());
            if (dr.Table.Columns.IndexOf("权限ID") >= 0) if (dr["权限ID"] != DBNull.Value)
                _权限ID = int.Parse(dr["权限ID"].ToString());
            if (dr.Table.Columns.IndexOf("权限值") >= 0) if (dr["权限值"] != DBNull.Value)
                _权限值 = dr["权限值"].ToString();
            if (dr.Table.Columns.IndexOf("权限说明") >= 0) if (dr["权限说明"] != DBNull.Value)
                _权限说明 = dr["权限说明"].ToString();
        }
    }
}
