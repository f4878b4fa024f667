/*
 * Holds one record of seven fields: three int IDs, three decimals and one note string. The
 * constructor defaults them to zero or an empty string. Mapping then copies values from a DataRow
 * by column name. A column the row's table lacks, or a DBNull value, is skipped, so that field
 * keeps its earlier value. Numeric columns are converted through their string form with int.Parse
 * or decimal.Parse.
 */
using System;
using System.Data;

namespace Parameters
{
  public class o_Zhang_Out_Order
  {
    int _订单帐ID;
    public int 订单帐ID
    {
      set { _订单帐ID = value; }
      get { return _订单帐ID; }
    }

    int _订单票ID;
    public int 订单票ID
    {
      set { _订单票ID = value; }
      get { return _订单票ID; }
    }

    int _商品ID;
    public int 商品ID
    {
      set { _商品ID = value; }
      get { return _商品ID; }
    }

    decimal _数量;
    public decimal 数量
    {
      set { _数量 = value; }
      get { return _数量; }
    }

    decimal _售价;
    public decimal 售价
    {
      set { _售价 = value; }
      get { return _售价; }
    }

    string _帐备注;
    public string 帐备注
    {
      set { _帐备注 = value; }
      get { return _帐备注; }
    }

    decimal _折扣;
    public decimal 折扣
    {
      set { _折扣 = value; }
      get { return _折扣; }
    }

    /// <summary>
    /// These defaults are the values Mapping leaves in place for any absent or null column.
    /// </summary>
    public o_Zhang_Out_Order()
    {
      _订单帐ID = 0;

      _订单票ID = 0;

      _商品ID = 0;

      _数量 = 0;

      _售价 = 0;

      _帐备注 = "";

      _折扣 = 0;
    }

    public void Mapping(DataRow dr)
    {
      int i;

      // IndexOf returns -1 for a column the table does not have, and the check prevents the
      // exception that dr["订单帐ID"] would throw in that case.
      i = dr.Table.Columns.IndexOf("订单帐ID");
      if (i >= 0)
      if (dr["订单帐ID"] != DBNull.Value)
        _订单帐ID = int.Parse(dr["订单帐ID"].ToString());

      i = dr.Table.Columns.IndexOf("订单票ID");
      if (i >= 0)
      if (dr["订单票ID"] != DBNull.Value)
        _订单票ID = int.Parse(dr["订单票ID"].ToString());

      i = dr.Table.Columns.IndexOf("商品ID");
      if (i >= 0)
      if (dr["商品ID"] != DBNull.Value)
        _商品ID = int.Parse(dr["商品ID"].ToString());

      i = dr.Table.Columns.IndexOf("数量");
      // The value is converted through its ToString text, so decimal.Parse throws a
      // FormatException if that text is not a number.
      if (i >= 0)
      if (dr["数量"] != DBNull.Value)
        _数量 = decimal.Parse(dr["数量"].ToString());

      i = dr.Table.Columns.IndexOf("售价");
      if (i >= 0)
      if (dr["售价"] != DBNull.Value)
        _售价 = decimal.Parse(dr["售价"].ToString());

      // The note is copied as text, and a DBNull keeps the empty-string default.
      i = dr.Table.Columns.IndexOf("帐备注");
      if (i >= 0)
      if (dr["帐备注"] != DBNull.Value)
        _帐备注 = dr["帐备注"].ToString();

      i = dr.Table.Columns.IndexOf("折扣");
      if (i >= 0)
      if (dr["折扣"] != DBNull.Value)
        _折扣 = decimal.Parse(dr["折扣"].ToString());
    }
  }
}
