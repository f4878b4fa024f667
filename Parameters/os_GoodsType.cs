/*
 * Maps rows into an o_GoodsType array from either a DataSet's first table or a DataView, so
 * callers can pass filtered or sorted rows; isValid reports whether a map succeeded.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class os_GoodsType
    {
        public o_GoodsType[] objs;
        public bool isValid;

        public os_GoodsType()
        {
            this.isValid = false;
        }

        /// <summary>
        /// 空数据集返回false; 只映射第一个表
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_GoodsType[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_GoodsType();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }

        /// <summary>
        /// 映射视图中的行;空视图返回false
        /// </summary>
        public bool Mapping(DataView dv)
        {
            if (dv == null || dv.Count < 1)
            {
                return false;
            }
            isValid = true;
            // Sized by dv.Count, which counts only the rows visible through the view's filter, not
            // every row of the underlying table.
            objs = new o_GoodsType[dv.Count];
            for (int i = 0; i < dv.Count; i++)
            {
                objs[i] = new o_GoodsType();
                // dv[i].Row follows the view's sort order, so sorting the view on a column changes
                // the order of objs to match.
                objs[i].Mapping(dv[i].Row);
            }
            return true;
        }
    }
}
