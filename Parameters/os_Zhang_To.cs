/*
 * Wraps every row of a DataSet's first table as an o_Zhang_To, held in objs in row order.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    ///  文件名: os_Zhang_To.cs
    ///  程序名: os_Zhang_To.cs
    ///  功能: 一个数据集的 对象集 的面向对象封装
    /// </summary>

    public class os_Zhang_To
    {
        public o_Zhang_To[] objs;
        public bool isValid;

		  public os_Zhang_To()
        {
            isValid = false;
        }

        /// <summary>
        /// 由DataSet从数据库中更新
        /// </summary>
        /// <param name="ds"></param>
        /// 

        public bool Mapping(DataSet ds)
        {
            // Returns false on null, no tables or an empty first table; objs and isValid then keep
            // their earlier values.
            if (ds == null)
                return false;
            if (ds.Tables.Count <= 0)
                return false;
            DataTable t = ds.Tables[0];
            if (t.Rows.Count < 1)
                return false;
            isValid = true;
            // Any earlier array is replaced by a new one sized to the row count.
            objs = new o_Zhang_To[t.Rows.Count];
            for (int i = 0; i < t.Rows.Count; i++)
            {
                objs[i] = new o_Zhang_To();
                objs[i].Mapping(t.Rows[i]);
            }
            return true;
        }
    }
}
