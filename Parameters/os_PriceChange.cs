/*
 * Turns the first table of a DataSet into an array of o_PriceChange objects, one per row, and uses
 * isValid to record whether that produced anything.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 价格变动
    /// </summary>
    public class os_PriceChange
    {
        /// <summary>
        /// 对象集
        /// </summary>
        public o_PriceChange[] objs;

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool isValid;

        /// <summary>
        /// 构造数组
        /// </summary>
        public os_PriceChange() { isValid = false; }

        /// <summary>
        /// 根据数据集转对象组
        /// </summary>
        /// <returns></returns>
        public bool Mapping(DataSet ds) 
        {
            // A null set, a set with no tables, or a first table with no rows all return false,
            // which leaves isValid false and objs unset.
            if(ds == null ) { 
                return false;
            }
            if (ds.Tables.Count == 0) { 
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1) {
                return false;
            }
            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_PriceChange[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row gets a new o_PriceChange that fills itself from that row, so objs[i]
                // always matches row i.
                objs[i] = new o_PriceChange();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
            
        }
    }
}
