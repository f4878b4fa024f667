/*
 * Builds an array of o_NowLib records from the first table of a DataSet, one record per row in row
 * order. isValid is set and the array is built only when that table has at least one row.
 */
namespace Parameters
{
    using System;
    using System.Data;

    public class os_NowLib
    {
        public o_NowLib[] objs;
        public bool isValid;

        public os_NowLib()
        {
            this.isValid = false;
        }

        /// <summary>
        /// Returns false without touching objs or isValid when ds is null, has no tables, or its
        /// first table is empty.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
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
            this.isValid = true;
            DataTable table = ds.Tables[0];
            this.objs = new o_NowLib[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_NowLib();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }
}
