/*
 * Wraps permission data access behind static methods. Each call builds a fresh db_Right and runs
 * one insert, update, delete or select. For a select, the returned DataSet goes to a new os_Right
 * through Mapping; the os_Right is returned when Mapping reports true and null otherwise, so
 * callers of any Query method must handle null. The current operator's rights are held in one
 * static property whose storage depends on Frame.global_Set.isApp: an IRightCache in app mode, a
 * private static field otherwise. In app mode iRightCache must be assigned before that property is
 * read or written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 描述：权限业务类
    /// </summary>
    public class biz_Right
    {
        static private Dictionary<string, os_Right> dic_权限;
        /// <summary>
        /// Starts as null. In app mode both the getter and the setter of os_NowOperatorRights call
        /// through it, so it has to be set first or those accesses throw NullReferenceException.
        /// </summary>
        static public IRightCache iRightCache;

        /// <summary>
        /// Runs once, before the first use of any static member, and gives each static field a
        /// known starting value.
        /// </summary>
        static biz_Right()
        {
            dic_权限 = new Dictionary<string, os_Right>();
            iRightCache = null;
            _os_NowOperatorRights = null;
        }

        static private os_Right _os_NowOperatorRights;
        /// <summary>
        /// Rights of the current operator. isApp is checked on every get and set, not once, and the
        /// cache and the private field are separate stores, so a value saved under one mode is not
        /// seen after the mode changes.
        /// </summary>
        static public os_Right os_NowOperatorRights
        {
            get
            {
                if (Frame.global_Set.isApp)
                {
                    // The value comes from the cache implementation. _os_NowOperatorRights is not
                    // touched in this branch and keeps whatever was set while isApp was false.
                    return iRightCache.GetRights();
                    
                }
                else
                {
                    return _os_NowOperatorRights;
                }
            }
            set
            {
                if (Frame.global_Set.isApp)
                {
                    // The value goes only to the cache; the private field is left as it was.
                    iRightCache.SaveRights(value);
                }
                else
                {
                    _os_NowOperatorRights = value;
                }
            }
        }

        /// <summary>
        /// All members are static, so an instance carries no state and is not needed to call
        /// anything here.
        /// </summary>
        public biz_Right()
        {
        }

        /// <summary>
        /// 添加权限
        /// </summary>
        /// <param name="obj1">权限类</param>
        /// <returns>添加成功或失败</returns>
        static public bool Add(o_Right obj1)
        {
            // A new db_Right is made per call and nothing is kept between calls. The bool is
            // exactly what Insert reports.
            db_Right tmp_db = new db_Right();
            return tmp_db.Insert(obj1);
        }

        /// <summary>
        /// 修改权限
        /// </summary>
        /// <param name="obj1">权限类</param>
        /// <returns>修改成功或失败</returns>
        static public bool Modify(o_Right obj1)
        {
            db_Right tmp_db = new db_Right();
            return tmp_db.Update(obj1);
        }

        /// <summary>
        /// 根据ID删除权限
        /// </summary>
        /// <param name="str_ID_Value">权限ID</param>
        /// <returns>删除成功或失败</returns>
        static public bool Delete(string str_ID_Value)
        {
            db_Right tmp_db = new db_Right();
            // Removes by a single ID. DeleteByCond below takes a condition string instead.
            return tmp_db.Delete(str_ID_Value);
        }

        /// <summary>
        /// 根据条件删除权限
        /// </summary>
        /// <param name="str_Cond">删除条件</param>
        /// <returns>删除成功或失败</returns>
        static public bool DeleteByCond(string str_Cond)
        {
            db_Right tmp_db = new db_Right();
            // str_Cond is passed on unchanged, so its syntax is whatever db_Right.DeleteByCond
            // expects; no checking happens here.
            return tmp_db.DeleteByCond(str_Cond);
        }

        #region 对象内容保存所有权限信息的查询

        /// <summary>
        /// 权限信息查询所有
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryAll()
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;

            tmp_db = new db_Right();
            // First step of the pattern shared by every Query method: fetch a DataSet, map it into
            // a new os_Right, and keep that object only when Mapping returns true.
            tmp_ds = tmp_db.SelectAll();
            tmp_os = new os_Right();
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            // When Mapping returns false the caller gets null, not a partly filled os_Right.
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 权限信息根据条件查询
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryByCondition(string strCond)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;
            tmp_db = new db_Right(); ;
            // Works like QueryAll except that the rows are limited by strCond, which is passed
            // through as given.
            tmp_ds = tmp_db.SelectByCondition(strCond);
            tmp_os = new os_Right();
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据权限类型和角色查询所有权限信息
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryByCond(string strType, string strRoleID)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;
            tmp_db = new db_Right();
            // Filters by both a type and a role ID. QueryByOperator below takes the same type
            // argument but an operator ID in place of the role.
            tmp_ds = tmp_db.SelectByCond(strType, strRoleID);
            tmp_os = new os_Right();
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据权限类型和登陆员查询所有权限信息
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryByOperator(string strType, string strOperatorID)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;
            tmp_db = new db_Right();
            tmp_ds = tmp_db.SelectByOperator(strType, strOperatorID);
            tmp_os = new os_Right();
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 权限信息根据登陆员查询所有菜单权限
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryAllMenu(string strOperatorID)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;     

            tmp_db = new db_Right();
            // Only the select differs from the other operator-based queries; mapping and the
            // null-on-failure rule are the same.
            tmp_ds = tmp_db.SelectAllMenu(strOperatorID);
            tmp_os = new os_Right(); 
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }             
        }

        /// <summary>
        /// 权限信息根据登陆员查询所有权限
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryAllByOperator(string strOperatorID)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;

            tmp_db = new db_Right();
            tmp_ds = tmp_db.SelectAllByOperator(strOperatorID);
            tmp_os = new os_Right();
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 权限信息根据登陆员查询所有权限
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryAllByOperator_强制读取(string strOperatorID)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;

            tmp_db = new db_Right();
            // Same inputs and result shape as QueryAllByOperator. The only difference is the
            // db_Right method called, SelectAllByOperator_强制读取.
            tmp_ds = tmp_db.SelectAllByOperator_强制读取(strOperatorID);
            tmp_os = new os_Right();
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }         
        }

        /// <summary>
        /// 权限信息根据登陆员查询所有权限
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryRoleRight(string strOperatorID)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;

            tmp_db = new db_Right();
            // Although its summary matches QueryAllByOperator, this calls SelectRoleRight, a
            // different select.
            tmp_ds = tmp_db.SelectRoleRight(strOperatorID);
            tmp_os = new os_Right();
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 权限信息根据登陆员和级别和从属关系查询菜单
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryMenuByLevel(string strOperatorID, int iLevel, string programName)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;

            tmp_db = new db_Right();
            // iLevel and programName go straight to the select. QueryMenuByParent below narrows by
            // a numeric parent ID instead.
            tmp_ds = tmp_db.SelectMenuByLevel(strOperatorID,iLevel, programName);
            tmp_os = new os_Right();
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 权限信息根据登陆员和级别和从属关系查询菜单
        /// </summary>
        /// <returns>os_Right类</returns>
        static public os_Right QueryMenuByParent(string strOperatorID, int iParentID)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;

            tmp_db = new db_Right();
            tmp_ds = tmp_db.SelectMenuByParent(strOperatorID, iParentID);
            tmp_os = new os_Right();
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                return tmp_os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 调整菜单在ribbon中的位置
        /// </summary>
        /// <param name="sRightID">菜单权限ID</param>
        /// <param name="newX">新的X坐标值 </param>
        /// <param name="newY">新的Y坐标值 </param>
        /// <returns>操作成功或失败</returns>
        static public bool Modify_Location(string sRightID,int newX,int newY)
        {
            db_Right tmp_db = new db_Right();
            // Writes only the new X and Y for one right ID. It returns db_Right's result without
            // reading the record back.
            return tmp_db.UpdateLocation(sRightID,newX, newY);
        }

        #endregion

        #region 对象内容仅为一条权限信息的查询

        /// <summary>
        /// 权限信息根据ID查询
        /// </summary>
        /// <returns>o_Right类</returns>
        static public o_Right Query_oByID(string str_权限ID)
        {
            db_Right tmp_db;
            DataSet tmp_ds;
            os_Right tmp_os;
            bool tmp_isSucess;

            tmp_db = new db_Right();
            tmp_ds = tmp_db.Select_oByID(str_权限ID);
            tmp_os = new os_Right();
            // Uses the same os_Right mapping path as the set queries, then reduces the result to
            // one object.
            tmp_isSucess = tmp_os.Mapping(tmp_ds);
            if (tmp_isSucess)
            {
                // Only the first mapped object is returned. If the ID matched several rows, the
                // rest are dropped.
                return tmp_os.objs[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Takes the HResult code out of any exception so callers can branch on a number rather
        /// than on the exception type.
        /// </summary>
        static public int GetExceptionNum(Exception e)
        {
            // Reads HResult through reflection with the Public and NonPublic instance flags, so
            // the property resolves whether its getter is public or visible only to derived types.
            // GetValue returns the int boxed as object, and Convert.ToInt32 turns it back into an
            // int.
            return  Convert.ToInt32(e.GetType().GetProperty("HResult", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(e, new object[] { }));

        }


    }
}
