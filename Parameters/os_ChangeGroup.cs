/*
 * Fills an array of o_ChangeGroup from the rows of a DataSet's first table, and sets isValid only
 * when at least one row was mapped.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Parameters
{
	/// <summary>
	/// os_ChangeGroup 的摘要说明
	/// </summary>
	public class os_ChangeGroup
	{
		public o_ChangeGroup[] objs;
		public bool isValid;

		//构造函数
		public os_ChangeGroup()
		{
			isValid = false;
		}

		//映射
		public bool Mapping(DataSet ds)
		{			
			if(ds == null)
				return false;
			if(ds.Tables.Count == 0)
				return false;
			DataTable table = ds.Tables[0];
			if(table.Rows.Count < 1)
			{
				return false;
			}

			// On the early false returns, objs and isValid keep their earlier values, so a reused
			// instance still holds its previous rows.
			isValid = true;
			objs = new o_ChangeGroup[table.Rows.Count];
			for(int i=0;i<table.Rows.Count;i++)
			{
				objs[i] = new o_ChangeGroup();
				objs[i].Mapping(table.Rows[i]);
			}
			
			return true;
		}
	}
}
