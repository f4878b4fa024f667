/*
 * Turns the first table of a DataSet into an array of o_Picture, one per row in row order, and
 * sets isValid once the table is known to have rows.
 */
using System; 
using System.Data;

namespace Parameters
{
    public class os_Picture
    {
        public o_Picture[] objs;
        public bool isValid;
        public os_Picture()
        {
            this.isValid = false;
        }
        /// <summary>
        /// Returns false and leaves objs null and isValid false when the set is null, has no
        /// tables, or its first table is empty; any later tables are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            this.isValid = true;
        
            DataTable dt = ds.Tables[0];
            this.objs = new o_Picture[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.objs[i] = new o_Picture();
                this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
