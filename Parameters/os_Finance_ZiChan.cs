/*
 * Converts the first table of a DataSet into an array of o_Finance_ZiChan, one per row and in row
 * order, and sets isValid on success. objs stays null until a Mapping call succeeds, so callers
 * should check the return value or isValid first.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// os_Finance_ZiChan 的摘要说明。
    /// </summary>
    public class os_Finance_ZiChan
    {
        public o_Finance_ZiChan[] objs;
        public bool isValid;

        public os_Finance_ZiChan()
        {
            isValid = false;
        }

        /// <summary>
        /// 映射数据DataSet,返回True标明o_Finance_ZiChan实体集为有效数据
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool Mapping(DataSet ds)
        {
            // A null set, a set with no tables, or an empty first table returns false without
            // touching isValid or objs, so the result of an earlier successful call is kept.
            if (ds == null)//不存在DataSet实体
                return false;
            else if (ds.Tables.Count == 0)
                return false;
            else if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            isValid = true;
            //取数据集
            DataTable dt = ds.Tables[0];
            //创建实体数组
            objs = new o_Finance_ZiChan[dt.Rows.Count];

            //对于数组中的每一个业务实体
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each element starts from constructor defaults, so columns that are null in its
                // row read as zero or "".
                objs[i] = new o_Finance_ZiChan();//创建业务实体
                objs[i].Mapping(dt.Rows[i]);//映射数据集的每行
            }
            return true;
        }
    }
}
