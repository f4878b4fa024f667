/*
 * Holds one extra information item for a supplier as a name/value pair (名称 and 信息) under its own
 * 信息ID, filled from a DataRow by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 供应商附加信息实体
    /// </summary>
    public class o_SupplierAppend
    {
        private int _信息ID;
        private int _供应商ID;
        private string _名称;
        private string _信息;

        public int 信息ID
        {
            get { return _信息ID; }
            set { _信息ID = value; }
        }

        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }

        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }

        public string 信息
        {
            get { return _信息; }
            set { _信息 = value; }
        }

        /// <summary>
        /// Defaults are 0 and empty strings, so an unmapped object reads 供应商ID 0.
        /// </summary>
        public o_SupplierAppend()
        {
            _信息ID = 0;
            _供应商ID = 0;
            _名称 = "";
            _信息 = "";
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each column is read only if it is present and not DBNull, so mapping a row that
            // lacks 供应商ID keeps the supplier already set. A non-numeric ID throws FormatException.
            if (dr.Table.Columns.IndexOf("信息ID") >= 0) if (dr["信息ID"] != DBNull.Value)
                _信息ID = int.Parse(dr["信息ID"].ToString());
            if (dr.Table.Columns.IndexOf("供应商ID") >= 0) if (dr["供应商ID"] != DBNull.Value)
                _供应商ID = int.Parse(dr["供应商ID"].ToString());
            if (dr.Table.Columns.IndexOf("名称") >= 0) if (dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (dr.Table.Columns.IndexOf("信息") >= 0) if (dr["信息"] != DBNull.Value)
                _信息 = dr["信息"].ToString();
        }
    }
}
