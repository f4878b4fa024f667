/*
 * Turns the first table of a DataSet into an o_BusyState array with one element per row, in row
 * order, each filled by that element's Mapping. Any other tables are ignored.
 */
using System;
using System.Linq;

namespace Parameters
{
    public class os_BusyState
    {
        public o_BusyState[] objs;
        public bool isValid;
        
        public os_BusyState()
        {
            this.isValid = false;
        }
        
        public bool Mapping(System.Data.DataSet ds)
        {
            int i;
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            // A null set, a set with no tables or an empty first table returns false and leaves
            // objs and isValid as they were.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            // This is set before any row is read, so if a row throws, isValid stays true while
            // objs is only partly filled.
            isValid = true;
            objs = new o_BusyState[ds.Tables[0].Rows.Count];
            System.Data.DataTable dt= ds.Tables[0];
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_BusyState();
                objs[i].Mapping(dt.Rows[i]);

            }
           return true;
        }
    }
}
