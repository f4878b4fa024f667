/*
 * Turns the first table of a DataSet into an array of o_Piao_In_Order, one per row in row order,
 * and records success in isValid.
 */
using System;
using System.Data;

namespace Parameters
{
    /*****************************

    方法参数实体类

    *****************************/
    public class os_Piao_In_Order
    {
        /// <summary>
        /// Stays null until Mapping reaches a non-empty first table.
        /// </summary>
        public o_Piao_In_Order[] objs;
        public bool isValid;

        public os_Piao_In_Order()
        {
            isValid = false;
        }

        /// <summary>
        /// 映射数据，使用下标循环调用单个对象的映射方法
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            try
            {
                if (ds == null) return false;
                if (ds.Tables.Count < 1) return false;
                // A null DataSet, no tables, or an empty first table returns false and leaves objs
                // and isValid unchanged.
                if (ds.Tables[0].Rows.Count == 0) return false;
                DataTable dt = ds.Tables[0];
                objs = new o_Piao_In_Order[dt.Rows.Count];
                for (int i = 0; i < objs.Length; i++)
                {
                    objs[i] = new o_Piao_In_Order();
                    objs[i].Mapping(dt.Rows[i]);
                }
                isValid = true;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from a row's Mapping (missing column, parse error) becomes false.
                // objs may then hold the rows mapped so far plus a partly filled or null entry,
                // and isValid keeps its previous value.
                return false;
            }
        }
    }
}
