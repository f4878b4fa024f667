/*
 * Turns the first table of a DataSet into an array of o_JiFen_DuiXian, one object per row in row
 * order, each filled by its own Mapping. isValid and the true result are set only when that table
 * has at least one row. Any further tables are ignored.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
    public class os_JiFen_DuiXian
    {
        public o_JiFen_DuiXian[] objs;
        public bool isValid;
        public os_JiFen_DuiXian()
        {
            isValid = false;
        }
        public bool Mapping(DataSet ds)
        {
            // A null DataSet, one with no tables, or an empty first table returns false and leaves
            // objs null.
            if (ds == null)
            {
                return false;
            }

            if (ds.Tables.Count == 0)
            {
                return false;
            }

            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            isValid = true;

            DataTable dt = ds.Tables[0];

            objs = new o_JiFen_DuiXian[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_JiFen_DuiXian();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    }
}
