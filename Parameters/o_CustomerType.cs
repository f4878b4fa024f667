/*
 * Holds one customer type row (ID, type name, discount) and fills it from a DataRow. A new object
 * starts at 0, an empty string and 0 until Mapping copies whatever matching columns the row
 * carries.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 顾客类型实体
    /// </summary>
    public class o_CustomerType
    {
        private int _顾客类型ID;
        private string _类型名称;
        private decimal _折扣;

        public int 顾客类型ID
        {
            get { return _顾客类型ID; }
            set { _顾客类型ID = value; }
        }

        public string 类型名称
        {
            get { return _类型名称; }
            set { _类型名称 = value; }
        }

        public decimal 折扣
        {
            get { return _折扣; }
            set { _折扣 = value; }
        }

        public o_CustomerType()
        {
            _顾客类型ID = 0;
            _类型名称 = "";
            _折扣 = 0;
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each column is looked up by name first, so rows from narrower queries map without
            // error. A non-DBNull value is parsed from its string form, and text that does not
            // parse throws FormatException.
            if (dr.Table.Columns.IndexOf("顾客类型ID") >= 0) if (dr["顾客类型ID"] != DBNull.Value)
                _顾客类型ID = int.Parse(dr["顾客类型ID"].ToString());
            if (dr.Table.Columns.IndexOf("类型名称") >= 0) if (dr["类型名称"] != DBNull.Value)
                _类型名称 = dr["类型名称"].ToString();
            if (dr.Table.Columns.IndexOf("折扣") >= 0) if (dr["折扣"] != DBNull.Value)
                _折扣 = decimal.Parse(dr["折扣"].ToString());
        }
    }
}
