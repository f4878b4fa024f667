/*
 * Builds an array of o_Employee from the first table of a DataSet, one object per row in row
 * order, each filled by o_Employee.Mapping; isValid turns true only when that table has at least
 * one row.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 员工信息集
    /// </summary>
    public class os_Employee
    {
        public os_Employee()
        {
            isValid = false;
        }

        public o_Employee[] objs;
        public bool isValid;

        public bool Mapping(DataSet ds)
        {
            // Null, table-less or empty input returns false and leaves objs and isValid unchanged.
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;

            isValid = true;

            DataTable dt = ds.Tables[0];
            this.objs = new o_Employee[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.objs[i] = new o_Employee();
                this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
