/*
 * Turns the first table of a DataSet into an array with one o_Zhang_In_Order per row, each filled
 * by its own Mapping.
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
public class os_Zhang_In_Order
{
		public o_Zhang_In_Order[] objs;
	public bool isValid;
	
	public os_Zhang_In_Order()
	{
		this.isValid = false;
	}
	
	/// <summary>
	/// Returns false for a null DataSet, no tables, or an empty first table, leaving objs
	/// untouched. Tables after the first are ignored.
	/// </summary>
	public bool Mapping(DataSet ds)
	{
		if (ds != null)
		{
			if (ds.Tables.Count == 0)
			{
				return false;
			}
			if (ds.Tables[0].Rows.Count >= 1)
			{
				isValid = true;
			}
			else
			{
				return false;
			}
			DataTable tb = ds.Tables[0];
			int i;
			// The length equals the row count, so 3 rows give indexes 0 to 2.
			this.objs = new o_Zhang_In_Order[tb.Rows.Count - 1 + 1];
			i = 0;
			while (i < tb.Rows.Count)
			{
				this.objs[i] = new o_Zhang_In_Order();
				this.objs[i].Mapping(tb.Rows[i]);
				i = i + 1;
			}
			return true;
		}
		return false;
	}
    
}
}
