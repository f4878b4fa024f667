/*
 * Turns the first table of a DataSet into an array of o_PanDianDetail, one element per row in row
 * order, and sets isValid once at least one row is read.
 */
using System.Data;

namespace Parameters
{
    public class os_PanDianDetail
    {
        public o_PanDianDetail[] objs;
        public bool isValid;

        public os_PanDianDetail()
        {
            isValid = false;
        }
        /// <summary>
        /// Returns false, leaving objs as it was, for a null set, a set with no tables, or a first
        /// table with zero rows.
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
            if(ds == null)
                return false;

            if(ds.Tables.Count == 0)
                return false;

            if(ds.Tables[0].Rows.Count >= 1)
                isValid = true;
            else
                return false;

            objs = new o_PanDianDetail[ds.Tables[0].Rows.Count];
            for(int i = 0;i < objs.Length;i++)
            {
                objs[i] = new o_PanDianDetail();
                objs[i].Mapping( ds.Tables[0].Rows[i] );
            }
            
            return true;
        }
    }
}
