/*
 * Converts the first table of a DataSet into an array of o_Zhang_Out_Order objects, one per row,
 * each filled by its own Mapping call.
 */
using System.Data;

namespace Parameters
{
	public class os_Zhang_Out_Order
    {
        public o_Zhang_Out_Order[] objs;

        public bool isValid;

        #region 构造函数
        public os_Zhang_Out_Order()
        {
            isValid = false;
        }
        #endregion

        #region 数据集映射
        public bool Mapping(DataSet ds)
        {
            DataTable dt = null;
            
			int iCount = 0;

			if (ds != null)
			{
				if (ds.Tables.Count == 0)
				{
					return false;
				}

				// Other tables are ignored. An empty first table returns false and leaves isValid
				// and objs unchanged.
				if (ds.Tables[0].Rows.Count >= 1)
				{
					isValid = true;

					dt = ds.Tables[0];
					objs = new o_Zhang_Out_Order[dt.Rows.Count];
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}


			for (iCount = 0; iCount < dt.Rows.Count; iCount++)
			{
				objs[iCount] = new o_Zhang_Out_Order();

				objs[iCount].Mapping(dt.Rows[iCount]);
			}

			return true;
        }
        #endregion
    }
}
