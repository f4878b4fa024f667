/*
 * Builds an o_PanDianPi array from the first table of a DataSet, one element per row in row order,
 * with each element filled by its own Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_PanDianPi
    {
        public o_PanDianPi[] objs;
        public bool isValid;

        public os_PanDianPi()
        {
            objs = null;
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            // Null input, no tables or zero rows returns false, and objs stays null while isValid
            // stays false.
            if (ds == null)return false; ;
            if (ds.Tables.Count <= 0)return false; ;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            isValid = true;
            DataTable dt;
            dt = ds.Tables[0];
            objs = new o_PanDianPi[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_PanDianPi();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
