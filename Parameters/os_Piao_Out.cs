/*
 * Maps the rows of a DataSet's first table into an o_Piao_Out array in the same order, with
 * isValid telling whether any rows were present.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Piao_Out
    {
        public o_Piao_Out[] objs;
        public bool isValid;

        public os_Piao_Out()
        {
            this.isValid = false;
        }

        /// <summary>
        /// 空数据集返回false; 只映射第一个表
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            // The checks run left to right, so Tables[0] is read only after the null check and the
            // table count check pass.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_Piao_Out[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Piao_Out();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
