/*
 * Builds one o_CustomReport per row of a DataSet's first table, in row order, and sets isValid
 * once that table has rows.
 */
using System;
using System.Data;

namespace Parameters
{
	public class os_CustomReport
	{
		public os_CustomReport()
		{
			isValid = false;
		}

		public o_CustomReport[] objs;
		public bool isValid;
		/// <summary>
		/// A null set, no tables or an empty first table returns false and leaves objs and isValid
		/// untouched.
		/// </summary>
		public bool Mapping(DataSet ds)
		{
			if (ds == null)
			{
				return false;
			}
			if (ds.Tables.Count < 1)
			{
				return false;
			}
			if (ds.Tables[0].Rows.Count < 1)
			{
				return false;
			}
			isValid = true;
			DataTable dt = ds.Tables[0];
			objs = new o_CustomReport[dt.Rows.Count];
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				objs[i] = new o_CustomReport();
				objs[i].Mapping(dt.Rows[i]);
			}
			return true;
		}
	}
}
