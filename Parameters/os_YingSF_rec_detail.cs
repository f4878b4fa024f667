/*
 * Holds the rows of a DataSet's first table as o_YingSF_rec_detail objects, each filled by its own
 * Mapping.
 */
using System;
using  Frame;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
namespace Parameters{ 
	public class os_YingSF_rec_detail
	{
		public o_YingSF_rec_detail[] objs;
		public bool isValid;
	
		public os_YingSF_rec_detail()
		{  
			isValid = false;
		}

		public bool Mapping(DataSet ds)
		{
			if(ds == null) return false;
			if(ds.Tables.Count == 0) return false;
			// A missing, table-less or empty set returns false and leaves objs and isValid
			// unchanged.
			if(ds.Tables[0].Rows.Count < 1) return false;
			
			isValid = true;
			objs = new o_YingSF_rec_detail[ds.Tables[0].Rows.Count];
			DataTable dt = ds.Tables[0];
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				objs[i] = new  o_YingSF_rec_detail();
				objs[i].Mapping(dt.Rows[i]);
			}
			
			return true;
		}
   	}
}
