/*
 * Fills an array of o_Zhang_Change objects from the first table of a DataSet, one per row, with
 * each object filling itself through its own Mapping(DataRow).
 */
using System.Data;

namespace Parameters
{
    public class os_Zhang_Change
    {
        public o_Zhang_Change[] objs;
        /// <summary>
        /// Set to true only when Mapping finds at least one row; never reset to false afterward.
        /// </summary>
        public bool isValid;
        public os_Zhang_Change()
        {
            isValid = false;

        }
        ///DataSet数据集映射实体数组
        public bool Mapping(DataSet ds)
        {
            DataTable dt;

            if (ds == null) return false;

            if (ds.Tables.Count == 0)
                return false;

            // A null DataSet, no tables or no rows returns false and leaves objs unassigned.
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            else
                isValid = true;

            int i;

            dt = ds.Tables[0];

            objs = new o_Zhang_Change[dt.Rows.Count];

            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Zhang_Change();

                objs[i].Mapping(dt.Rows[i]);
            }

            // Always true here, since every failing case returned earlier.
            return isValid;
        }
    }
}
