/*
 * Turns the first table of a DataSet into an o_Goods array, one element per row, each filled by
 * its own Mapping call, and flags isValid once that table is found non-empty.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Parameters
{
    /// <summary>
    /// os_Goods 的摘要说明。
    /// </summary>
    public class os_Goods
    {
        public o_Goods[] objs;
        public bool isValid;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public os_Goods()
        {
            // objs stays null until a successful Mapping call.
            isValid = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }

            // No tables, or an empty first table, returns false and leaves objs and isValid
            // unchanged.
            if (ds.Tables.Count <= 0)
            {
                return false;
            }
            else
            {
                if (ds.Tables[0].Rows.Count < 1)
                {
                    return false;
                }
                else
                {
                    isValid = true;
                    DataTable dt;
                    dt = ds.Tables[0];
                    int count = 0;
                    // Sized to the row count, so three rows fill objs[0] through objs[2]; other
                    // tables are ignored.
                    objs = new o_Goods[dt.Rows.Count];
                    for (count = 0; count < dt.Rows.Count; count++)
                    {
                        objs[count] = new o_Goods();
                        objs[count].Mapping(dt.Rows[count]);
                    }
                    return true;
                }
            }//else
        }
    }
}
