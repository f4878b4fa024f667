/*
 * Loads permission rows from the first table of a DataSet and answers lookups against them.
 * Mapping must run first: it fills objs in row order and marks the set valid only when at least
 * one row exists. GetIndex finds a position by menu title or by 权限ID. HaveRight and getRight
 * filter by category, then match a name. Every lookup scans objs in order and stops at the first
 * match.
 */
#region

using System.Data;

#endregion

namespace Parameters
{
    /// <summary>
    ///     权限集合
    /// </summary>
    public class os_Right
    {
        /// <summary>
        /// One entry per row of the loaded table, in row order. It stays null until Mapping
        /// succeeds, which is why HaveRight and getRight check it before scanning.
        /// </summary>
        public o_Right[] objs;

        /// <summary>
        ///     权限是否有效（用户名、口令不对就返回false，表示无效）
        /// </summary>
        public bool isValid;

        public os_Right()
        {
            // The set starts invalid, so one that was never mapped reports invalid credentials.
            isValid = false;
        }

        /// <summary>
        ///     从数据集中提取对象。
        /// </summary>
        /// <param name="ds"></param>
        /// <returns>true：成功   false：失败</returns>
        public bool Mapping(DataSet ds)
        {
            // Three cases return false without touching objs or isValid: a null DataSet, no
            // tables, or a first table with zero rows.
            if (ds != null)
            {
                if (ds.Tables.Count != 0) //字段不为零
                {
                    if (ds.Tables[0].Rows.Count >= 1)
                    {
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                // isValid becomes true only after the first table is known to hold at least one
                // row.
                isValid = true;
            }
            else
            {
                return false;
            }
            var dt = ds.Tables[0];
            // The array is sized to the row count. For example, 3 rows give objs[0..2], each
            // filled by that row's own Mapping.
            objs = new o_Right[dt.Rows.Count];
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Right();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }

        /// <summary>
        ///     通过名称定位
        /// </summary>
        public int GetIndex(string right_name)
        {
            // This is a linear scan over menu titles that returns -1 when nothing matches. If
            // titles repeat, the lowest index wins.
            var r_index = -1;
            for (var i = 0; i < objs.Length; i++)
            {
                var r = objs[i];
                if (!(r.菜单标题 == right_name))
                {
                    continue;
                }
                r_index = i;
                break;
            }
            return r_index;
        }

        /// <summary>
        ///     通过ID定位
        /// </summary>
        public int GetIndex(int right_id)
        {
            // Same scan as the title lookup, keyed on 权限ID. It returns the first matching
            // position, or -1 if none.
            var r_index = -1;
            for (var i = 0; i < objs.Length; i++)
            {
                var r = objs[i];
                if (r.权限ID != right_id)
                {
                    continue;
                }
                r_index = i;
                break;
            }
            return r_index;
        }

        /// <summary>
        ///     判断权限存在
        /// </summary>
        public bool HaveRight(string strType, string strName)
        {
            // When objs is null because nothing was mapped, the answer is false rather than an
            // exception.
            if (objs != null)
            {
                for (var i = 0; i < objs.Length; i++)
                {
                    var c = objs[i];
                    // Rows are filtered by exact category first, so an empty strType matches only
                    // rows whose category is also empty (menus, by title); any other category
                    // compares the business permission name.
                    if (c.权限类别 != strType)
                    {
                        continue;
                    }
                    //没有类别时
                    if (strType == "")
                    {
                        if (c.菜单标题 == strName)
                        {
                            return true;
                        }
                    }
                    else if (c.业务权限名称 == strName)
                    {
                        return true;
                    }
                    else if (strType == "列表菜单" && c.业务权限名称 == strName)
                    {
                        return true;
                    }
                }
            }
            else
            {
                return false;
            }
            return false;
        }

        /// <summary>
        ///     获取权限对象
        /// </summary>
        public o_Right getRight(string strType, string strName)
        {
            // Null comes back both when nothing is loaded and when no row matches, so callers
            // cannot tell the two cases apart.
            if (objs == null)
            {
                return null;
            }
            for (var i = 0; i < objs.Length; i++)
            {
                var c = objs[i];
                // The same category rules as HaveRight apply: empty type compares the menu title,
                // any other category the business permission name; the first match in row order wins.
                if (c.权限类别 != strType)
                {
                    continue;
                }
                //没有类别时
                if (strType == "")
                {
                    if (c.菜单标题 == strName)
                    {
                        return c;
                    }
                }
                else if (c.业务权限名称 == strName)
                {
                    return c;
                }
                else if (strType == "列表菜单" && c.业务权限名称 == strName)
                {
                    return c;
                }

            }

            return null;
        }
    }
}
