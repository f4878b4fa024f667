/*
 * Turns the first table of a DataSet into an o_GongYi_Detail array with one element per row, in
 * row order. Each element is created and then filled by its own Mapping call. Any other tables are
 * ignored.
 */
using System;
using System.Linq;

namespace Parameters
{
    public  class os_GongYi_Detail
    {
        public o_GongYi_Detail[] objs;
        public bool isValid;
        
        public os_GongYi_Detail()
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
            // A null set, a set with no tables or an empty first table returns false, and objs and
            // isValid keep their earlier values.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            // This is set before any row is mapped, so a failing row leaves isValid true and objs
            // partly filled.
            isValid = true;
            objs = new o_GongYi_Detail[ds.Tables[0].Rows.Count];
            System.Data.DataTable dt= ds.Tables[0];
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_GongYi_Detail();
                objs[i].Mapping(dt.Rows[i]);

            }
           return true;
        }
    }
}
