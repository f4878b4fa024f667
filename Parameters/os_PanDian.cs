/*
 * Turns the first table of a DataSet into an array of o_PanDian objects, one per row, by creating
 * each object and handing its row to o_PanDian.Mapping. The public fields isValid and objs change
 * only when that table has at least one row.
 */
namespace Parameters
{
    using System.Data;
    using System.Runtime.CompilerServices;

    public class os_PanDian
    {
        public o_PanDian[] objs;
        /// <summary>
        /// Starts false and becomes true on the first Mapping call that finds rows; a later call
        /// that returns false does not reset it or objs.
        /// </summary>
        public bool isValid;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public os_PanDian()
        {
            InitializeRuntime();
            this.isValid = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Mapping(DataSet ds)
        {
            DataTable table;
            // A null DataSet, one with no tables, or an empty first table returns false before any
            // field changes.
            if (ds == null)
            {
                return false;
            }
            if (GetCount(GetTables(ds)) == 0)
            {
                return false;
            }
            if (GetCount(GetRows(GetTable(GetTables(ds), 0))) < 1)
            {
                return false;
            }
            // isValid is set before any row is mapped. If a row fails to parse, isValid is already
            // true and objs holds only the rows mapped before it, with null in the remaining
            // slots.
            this.isValid = true;
            table = (DataTable) GetTable(GetTables(ds), 0);
            this.objs = new o_PanDian[GetCount(GetRows(table))];
            // Only table 0 is read: for 3 rows, objs has length 3 and slot i is filled from row i.
            for (int i = 0; i < GetCount(GetRows(table)); i++)
            {
                this.objs[i] = new o_PanDian();
                MapRow(this.objs[i], GetRow(GetRows(table), i));
            }

            return true;
        }

        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.jcdhAtwzCls5J();
        }

        internal static object GetTables(object e)
        {
            return ((DataSet) e).Tables;
        }

        /// <summary>
        /// DataTableCollection and DataRowCollection both derive from InternalDataCollectionBase,
        /// so this one helper counts both tables and rows.
        /// </summary>
        internal static int GetCount(object e)
        {
            return ((InternalDataCollectionBase) e).Count;
        }

        internal static object GetTable(object e, int o)
        {
            return ((DataTableCollection) e)[o];
        }

        internal static object GetRows(object e)
        {
            return ((DataTable) e).Rows;
        }

        internal static object GetRow(object e, int o)
        {
            return ((DataRowCollection) e)[o];
        }

        internal static void MapRow(object e, object o)
        {
            ((o_PanDian) e).Mapping((DataRow) o);
        }
    }
}
