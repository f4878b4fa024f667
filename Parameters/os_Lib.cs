/*
 * Maps the first table of a DataSet into an o_Lib array, one object per row in row order, and sets
 * isValid once mapping begins.
 */
using System.Data;

namespace Parameters
{
    public class os_Lib
    {
        /// <summary>
        /// 对象集合
        /// </summary>
        public o_Lib[] objs;
        public bool isValid;
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public os_Lib()
        {
            this.isValid = false;
        }
        #endregion

        #region 对象集合映射
        /// <summary>
        /// 对象集合映射
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <returns>是否映射成功</returns>
        public bool Mapping(System.Data.DataSet ds)
        {
            // Null input, no tables or zero rows return false and leave objs and isValid
            // unchanged, so objs stays null on a fresh instance.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return false;
            this.isValid = true;
            DataTable dt = ds.Tables[0];
            //dt对象数量
            objs = new o_Lib[dt.Rows.Count];
            //此代码根据取得的dt对象数量进行
            //循环赋值，映射出obj对象
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each element starts from o_Lib defaults before its row is applied.
                this.objs[i] = new o_Lib();
                this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
        #endregion

    }
}
