/*
 * Holds one record of nine fields and fills it from a DataRow. The constructor gives every field a
 * default of 0 or the empty string. Mapping then overwrites only the fields whose column exists in
 * the row's table and holds a value other than DBNull, so any other field keeps its earlier value.
 * Integer fields are parsed from the text form of their cell.
 */
using System;
using System.Data;
namespace Parameters
{
    public partial class o_Finance_JingYing
    {
         /// <summary>
         /// Backing fields for the properties below, which read and write them directly with no
         /// checks.
         /// </summary>
         int _经营分类ID ;
         string _收入或支出 ;
         string _名称 ;
         string _备注 ;
         int _付款默认 ;
         string _系统字段 ;
         string _是否统计为费用;
         int _已停用;
         int _序号;
	      public int 经营分类ID
	      {
		      get {return _经营分类ID;}
		      set {_经营分类ID = value;}
	      }
         public string 收入或支出
	      {
		      get {return _收入或支出;}
		      set {_收入或支出 = value;}
	      }
         public string 名称
	      {
		      get {return _名称;}
		      set {_名称 = value;}
	      }
         public string 备注
	      {
		      get {return _备注;}
		      set {_备注 = value;}
	      }
         public int 付款默认
	      {
		      get {return _付款默认;}
		      set {_付款默认 = value;}
	      }
         public string 系统字段
	      {
		      get {return _系统字段;}
		      set {_系统字段 = value;}
	      }
         public string 是否统计为费用
	      {
		      get {return _是否统计为费用;}
		      set {_是否统计为费用 = value;}
	      }
         public int 已停用
	      {
		      get {return _已停用;}
		      set {_已停用 = value;}
	      }
         public int 序号
	      {
		      get {return _序号;}
		      set {_序号 = value;}
	      }
         /// <summary>
         /// Without these defaults, the string fields would start as null instead of the empty
         /// string.
         /// </summary>
         public o_Finance_JingYing()
         {
              _经营分类ID = 0;
              _收入或支出 = "";
              _名称 = "";
              _备注 = "";
              _付款默认 = 0;
              _系统字段 = "";
              _是否统计为费用 = "";
              _已停用 = 0;
              _序号 = 0;
         }
         /// <summary>
         /// Each of the nine columns is handled on its own, so a row may carry any subset of them.
         /// Calling Mapping twice, or on an object set through its properties, keeps the old value
         /// of every absent or DBNull column.
         /// </summary>
         public void Mapping(DataRow dr)
         {
              int i;
              // IndexOf returns -1 for a missing column. It is checked first because reading dr by
              // an unknown column name throws.
              i = dr.Table.Columns.IndexOf("经营分类ID");
              if( i >= 0 )
              {
                   if( dr["经营分类ID"] != System.DBNull.Value )
                   {
                        // The cell goes through ToString and then int.Parse. A cell holding 7
                        // becomes "7" and then 7. Text such as "7.5" or "abc" throws
                        // FormatException, and a number beyond the int range throws
                        // OverflowException.
                        _经营分类ID = int.Parse(dr["经营分类ID"].ToString());
                   }
              }
              i = dr.Table.Columns.IndexOf("收入或支出");
              if( i >= 0 )
              {
                   if( dr["收入或支出"] != System.DBNull.Value )
                   {
                        // ToString accepts a column of any type and stores its text form.
                        _收入或支出 = dr["收入或支出"].ToString();
                   }
              }
              i = dr.Table.Columns.IndexOf("名称");
              if( i >= 0 )
              {
                   if( dr["名称"] != System.DBNull.Value )
                   {
                        _名称 = dr["名称"].ToString();
                   }
              }
              i = dr.Table.Columns.IndexOf("备注");
              if( i >= 0 )
              {
                   if( dr["备注"] != System.DBNull.Value )
                   {
                        _备注 = dr["备注"].ToString();
                   }
              }
              i = dr.Table.Columns.IndexOf("付款默认");
              if( i >= 0 )
              {
                   if( dr["付款默认"] != System.DBNull.Value )
                   {
                        // Follows the same parse rule as 经营分类ID, so non-integer text here also
                        // throws.
                        _付款默认 = int.Parse(dr["付款默认"].ToString());
                   }
              }
              i = dr.Table.Columns.IndexOf("系统字段");
              if( i >= 0 )
              {
                   if( dr["系统字段"] != System.DBNull.Value )
                   {
                        _系统字段 = dr["系统字段"].ToString();
                   }
              }
              i = dr.Table.Columns.IndexOf("是否统计为费用");
              if( i >= 0 )
              {
                   if( dr["是否统计为费用"] != System.DBNull.Value )
                   {
                        _是否统计为费用 = dr["是否统计为费用"].ToString();
                   }
              }
              i = dr.Table.Columns.IndexOf("已停用");
              if( i >= 0 )
              {
                   if( dr["已停用"] != System.DBNull.Value )
                   {
                        // A cell whose text is not an integer, such as "True" from a boolean
                        // column, throws FormatException here.
                        _已停用 = int.Parse(dr["已停用"].ToString());
                   }
              }
              i = dr.Table.Columns.IndexOf("序号");
              if( i >= 0 )
              {
                   if( dr["序号"] != System.DBNull.Value )
                   {
                        // This is the last column read, so a parse failure here comes after every
                        // earlier field has been set.
                        _序号 = int.Parse(dr["序号"].ToString());
                   }
              }
         }
    }
}
