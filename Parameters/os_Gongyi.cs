/*
 * Turns the first table of a DataSet into an array of record objects, one per row, with isValid
 * showing whether rows were loaded.
 */
using System;
using System.Data;
namespace Parameters
{
	public class os_Gongyi
	{
		public o_Gongyi[] objs;
		public bool isValid;

		/// <summary>
		/// 构造函数
		/// </summary>
		public os_Gongyi()
		{
			isValid = false;
		}
		public bool Mapping(DataSet ds)
		{
			if (ds==null) {
				return false;
		    }
			//ds有效性的判断
			if (ds.Tables.Count==0) {
				return false;
			}
			if (ds.Tables[0].Rows.Count < 1) {
				return false;
			}
			// The earlier false returns leave objs and isValid unchanged; they are set only when
			// the first table has rows.
			isValid = true;
			//对ds中的每一行数据，创建一个对应的对象。
			DataTable dt = ds.Tables[0];
			objs = new o_Gongyi[dt.Rows.Count];
			for(int i=0;i<dt.Rows.Count;i++) {
				objs[i] = new o_Gongyi();
				objs[i].Mapping(dt.Rows[i]);
			}
			return true;
		}
	}
}
