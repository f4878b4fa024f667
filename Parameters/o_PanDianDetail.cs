/*
 * Holds one stock-count detail row in memory and fills it from a DataRow. The constructor gives
 * every field except 是否清空 a zero or empty-string starting value. Mapping then overwrites only the
 * fields whose column exists in the row's table and holds a non-null value, so absent or DBNull
 * columns keep those starting values. os_PanDianDetail creates one instance per row of a result
 * table and calls Mapping on it.
 */
using System;
using System.Data;

namespace Parameters
{
    // 盘点队明细 Parameters
    public partial class o_PanDianDetail
    {
        /// <summary>
        /// 盘点明细ID
        /// 设置这个字段的原意是为了提高查询效率，如果不需要查询，则等于0
        /// </summary>
        private int _盘点明细ID; public int 盘点明细ID { set { _盘点明细ID = value; } get { return _盘点明细ID; } }

        /// <summary>
        /// 盘点批ID
        /// </summary>
        private int _盘点批ID; public int 盘点批ID { set { _盘点批ID = value; } get { return _盘点批ID; } }

        /// <summary>
        /// 商品ID
        /// </summary>
        private int _商品ID; public int 商品ID { set { _商品ID = value; } get { return _商品ID; } }

        /// <summary>
        /// 批号
        /// </summary>
        private string _批号; public string 批号 { set { _批号 = value; } get { return _批号; } }

        /// <summary>
        /// 库存数量
        /// </summary>
        private decimal _库存数量; public decimal 库存数量 { set { _库存数量 = value; } get { return _库存数量; } }

        /// <summary>
        /// 盘点数量
        /// </summary>
        private decimal _盘点数量; public decimal 盘点数量 { set { _盘点数量 = value; } get { return _盘点数量; } }

        /// <summary>
        /// 差异数量
        /// </summary>
        private decimal _差异数量; public decimal 差异数量 { set { _差异数量 = value; } get { return _差异数量; } }

        /// <summary>
        /// 操作人ID
        /// </summary>
        private string _操作员; public string 操作员 { set { _操作员 = value; } get { return _操作员; } }

        /// <summary>
        /// 供应商ID
        /// </summary>
        private int _供应商ID; public int 供应商ID { set { _供应商ID = value; } get { return _供应商ID; } }
        /// <summary>
        /// 是否清空实物数量
        /// </summary>
        private bool _是否清空; public bool 是否清空 { set { _是否清空 = value; } get { return _是否清空; } }
        /// <summary>
        /// 初始化
        /// </summary>
        public o_PanDianDetail()
        {
            // Starting values let a field whose column is missing or DBNull in Mapping still read
            // as 0 or an empty string rather than null; 是否清空 is left at the language default of
            // false and is changed only through its property.
            _盘点明细ID = 0;
            _盘点批ID = 0;
            _商品ID = 0;
            _批号 = "";
            _库存数量 = 0;
            _盘点数量 = 0;
            _差异数量 = 0;
            _操作员 = "";
            _供应商ID = 0;
        }
        /// <summary>
        /// 映射函数
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            // Each field is guarded twice: IndexOf returns -1 when the table has no such column,
            // which would otherwise make the indexer throw, and the DBNull check skips null cells.
            // Numbers go through ToString and then Parse under the current culture, so a cell
            // whose text is "3.50" in an int field throws a FormatException.
            if(dr.Table.Columns.IndexOf( "盘点明细ID" ) > -1 && dr["盘点明细ID"] != System.DBNull.Value)
                _盘点明细ID = int.Parse(dr["盘点明细ID"].ToString());
            if(dr.Table.Columns.IndexOf( "盘点批ID" ) > -1 && dr["盘点批ID"] != System.DBNull.Value)
                _盘点批ID = int.Parse(dr["盘点批ID"].ToString());
            if(dr.Table.Columns.IndexOf( "商品ID" ) > -1 && dr["商品ID"] != System.DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            if(dr.Table.Columns.IndexOf( "批号" ) > -1 && dr["批号"] != System.DBNull.Value)
                _批号 = dr["批号"].ToString();
            // Quantities use decimal.Parse, so a value such as 12.50 keeps its fraction exactly.
            if(dr.Table.Columns.IndexOf( "库存数量" ) > -1 && dr["库存数量"] != System.DBNull.Value)
                _库存数量 = decimal.Parse(dr["库存数量"].ToString());
            if(dr.Table.Columns.IndexOf( "盘点数量" ) > -1 && dr["盘点数量"] != System.DBNull.Value)
                _盘点数量 = decimal.Parse(dr["盘点数量"].ToString());
            if(dr.Table.Columns.IndexOf( "差异数量" ) > -1 && dr["差异数量"] != System.DBNull.Value)
                _差异数量 = decimal.Parse(dr["差异数量"].ToString());
            if(dr.Table.Columns.IndexOf( "操作员" ) > -1 && dr["操作员"] != System.DBNull.Value)
                _操作员 = dr["操作员"].ToString();
            if(dr.Table.Columns.IndexOf( "供应商ID" ) > -1 && dr["供应商ID"] != System.DBNull.Value)
                _供应商ID = int.Parse(dr["供应商ID"].ToString());
        }

    }
}
