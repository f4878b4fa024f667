/*
 * Grants or revokes single operator rights, checks that some operator keeps the right-management
 * right, and reloads the current operator's rights into the shared biz_Right.os_NowOperatorRights.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 操作员权限操作类
    /// </summary>
    public class biz_OperatorRight
    {
        /// <summary>
        /// bSaveIt 为真时给操作员加上这个权限,否则去掉;真的增加或删除了返回true
        /// </summary>
        public static bool SaveIt(o_OperatorRight obj1, bool bSaveIt)
        {
            db_OperatorRight db = new db_OperatorRight();
            bool isExist = db.TestExist(obj1);
            // When the right is already in the requested state nothing is written and false is
            // returned, the same value as a failed insert or delete.
            if (bSaveIt && !isExist)
            {
                return db.Insert(obj1);
            }
            if (!bSaveIt && isExist)
            {
                return db.Delete(obj1.操作员ID.ToString(), obj1.权限ID.ToString());
            }
            return false;
        }

        /// <summary>
        /// 保存后是否还有操作员拥有操作员权限管理:本操作员保留它,或别的操作员有它
        /// </summary>
        public static bool is除此操作员有操作员权限管理(int 操作员ID, int 操作员权限管理ID, bool is保存操作员权限管理)
        {
            // If this operator keeps the right, there is no need to query the other operators.
            if (is保存操作员权限管理)
            {
                return true;
            }
            System.Data.DataSet ds = new db_OperatorRight().SelectByCond("权限ID=" + 操作员权限管理ID + " and 操作员ID<>" + 操作员ID);
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// 重新读取操作员的权限到当前权限缓存;读到权限返回true
        /// </summary>
        public static bool read_权限缓存(string str_操作员ID)
        {
            // The shared cache is replaced even when the read returns null.
            biz_Right.os_NowOperatorRights = biz_Right.QueryAllByOperator_强制读取(str_操作员ID);
            return biz_Right.os_NowOperatorRights != null;
        }
    }
}
