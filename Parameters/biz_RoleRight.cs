/*
 * Keeps role-to-right links unique: inserts go through db_RoleRight.TestExist first, so a pair
 * already present is never added twice.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 角色权限操作类
    /// </summary>
    public class biz_RoleRight
    {
        public static bool Add(o_RoleRight obj1)
        {
            db_RoleRight db = new db_RoleRight();
            // && short-circuits, so Insert is skipped and false is returned when the pair exists.
            return !db.TestExist(obj1) && db.Insert(obj1);
        }

        public static bool Delete(string str_角色ID, string str_权限ID)
        {
            db_RoleRight db = new db_RoleRight();
            return db.Delete(str_角色ID, str_权限ID);
        }

        /// <summary>
        /// bSaveIt 为真时给角色加上这个权限,否则去掉;真的增加或删除了返回true
        /// </summary>
        public static bool SaveIt(o_RoleRight obj1, bool bSaveIt)
        {
            db_RoleRight db = new db_RoleRight();
            bool isExist = db.TestExist(obj1);
            if (bSaveIt && !isExist)
            {
                return db.Insert(obj1);
            }
            if (!bSaveIt && isExist)
            {
                return db.Delete(obj1.角色ID.ToString(), obj1.权限ID.ToString());
            }
            // Reached when the stored state already matches bSaveIt, e.g. saving a right the role
            // already has, so nothing changes and false is returned.
            return false;
        }
    }
}
