/*
 * Builds an o_GoodsBili array from the first table of a DataSet, one element per row, and reports
 * success through isValid.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_GoodsBili
    {
        /// <summary>
        /// Null until a Mapping call succeeds; after that, its length always equals that table's
        /// row count.
        /// </summary>
        public o_GoodsBili[] objs;
        public bool isValid;

        public os_GoodsBili()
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
            objs = new o_GoodsBili[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_GoodsBili();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
