/*
 * Holds one order detail record in six properties and fills them from a DataRow, so the same
 * object can be built from query results whatever subset of columns they carry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Remoting;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.Services;
using System.Windows.Forms;
using System.Resources;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Marshal = System.Runtime.InteropServices.Marshal;
namespace Parameters
{
public class o_Zhang_In_Order
{
	
	public int 订单帐ID { get; set; }
	public int 订单票ID { get; set; }
	public int 商品ID { get; set; }
	public decimal 数量 { get; set; }
	public decimal 进价 { get; set; }
	public string 帐备注 { get; set; }
	
	/// <summary>
	/// Sets zero or empty-string defaults, which stay in place for any column Mapping does not find
	/// or finds as DBNull.
	/// </summary>
	public o_Zhang_In_Order() // 构造方法
	{
		this.订单帐ID = 0;
		this.订单票ID = 0;
		this.商品ID = 0;
		this.数量 = 0;
		this.进价 = 0;
		this.帐备注 = "";
	}
	
	/// <summary>
	/// Each property is copied only when the row's table has a column of that name and the cell is
	/// not DBNull, so missing or null columns keep the current value. Numbers go through ToString
	/// and then int.Parse or decimal.Parse, which throws on non-numeric text.
	/// </summary>
	public void Mapping(DataRow dr)
	{
		int i;
		i = dr.Table.Columns.IndexOf("订单帐ID");
		if (i >= 0)
		{
			if (dr["订单帐ID"] != DBNull.Value)
			{
				this.订单帐ID = int.Parse(dr["订单帐ID"].ToString());
			}
		}
		i = dr.Table.Columns.IndexOf("订单票ID");
		if (i >= 0)
		{
			if (dr["订单票ID"] != DBNull.Value)
			{
				this.订单票ID = int.Parse(dr["订单票ID"].ToString());
			}
		}
		i = dr.Table.Columns.IndexOf("商品ID");
		if (i >= 0)
		{
			if (dr["商品ID"] != DBNull.Value)
			{
				this.商品ID = int.Parse(dr["商品ID"].ToString());
			}
		}
		i = dr.Table.Columns.IndexOf("数量");
		if (i >= 0)
		{
			if (dr["数量"] != DBNull.Value)
			{
				this.数量 = decimal.Parse(dr["数量"].ToString());
			}
		}
		i = dr.Table.Columns.IndexOf("进价");
		if (i >= 0)
		{
			if (dr["进价"] != DBNull.Value)
			{
				this.进价 = decimal.Parse(dr["进价"].ToString());
			}
		}
		// The remark property 帐备注 is read from the column 帐明细备注, not from a column named 帐备注.
		i = dr.Table.Columns.IndexOf("帐明细备注");
		if (i >= 0)
		{
			if (dr["帐明细备注"] != DBNull.Value)
			{
				this.帐备注 = dr["帐明细备注"].ToString();
			}
		}
	}
    
}
}
