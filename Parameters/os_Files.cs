/*
 * Turns the first table of a DataSet into an array of o_Files, one per row in row order, and
 * records whether that succeeded. Any other tables in the set are ignored.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Files
    {
        public o_Files[] objs;
        /// <summary>
        /// Set to true only when Mapping gets past its checks. Until then objs stays null.
        /// </summary>
        public bool isValid;
        public os_Files()
        {
            isValid = false;
        }
        /// <summary>
        /// Returns false for a null set, a set with no tables, or an empty first table. In those
        /// cases objs and isValid are left unchanged.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            DataTable dt;
            int i;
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
                return (false);
            }
            isValid = true;
            dt = ds.Tables[0];
            objs = new o_Files[dt.Rows.Count];
            i = 0;
            while (i < dt.Rows.Count)
            {
                objs[i] = new o_Files();
                objs[i].Mapping(dt.Rows[i]);
                i++;
            }
            return (true);
        }
    }
}
