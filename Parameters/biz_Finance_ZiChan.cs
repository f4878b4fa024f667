/*
 * Wraps data access for asset categories behind static methods. Each call creates a fresh
 * db_Finance_ZiChan and forwards to its Insert, Update, Delete or Select method. Reads map the
 * returned DataSet into an os_Finance_ZiChan collection. 保存资产信息 builds on these: it validates the
 * name, checks for a duplicate through Query_osByCond, then chooses Modify or Add depending on
 * whether the ID is zero. Between calls, the only shared state is two static arrays of name
 * patterns.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 资产分类biz类
    /// </summary>
    public class biz_Finance_ZiChan
    {
        #region 构造及初始化

        /// <summary>
        /// 构造
        /// </summary>
        public biz_Finance_ZiChan()
        {
            
        }

        #endregion

        #region 方法

        /// <summary>
        /// 增加一个对象
        /// </summary>
        /// <param name="obj1">对象参数</param>
        public static bool Add(o_Finance_ZiChan obj1)
        {
            // 实例化数据访问类
            db_Finance_ZiChan ta = new db_Finance_ZiChan();
            return ta.Insert(obj1);
        }


        /// <summary>
        /// 增加一个对象
        /// </summary>
        /// <param name="obj1">对象参数</param>
        /// <param name="autoID">自动增长编号</param>
        public static bool Add(o_Finance_ZiChan obj1, ref int autoID)
        {
            // 实例化数据访问类
            db_Finance_ZiChan ta = new db_Finance_ZiChan();
            // autoID is passed by reference so that Insert can hand the generated key back to the
            // caller.
            return ta.Insert(obj1, ref autoID);
        }


        /// <summary>
        /// 修改一个对象
        /// </summary>
        /// <param name="obj1">对象参数</param>
        public static bool Modify(o_Finance_ZiChan obj1)
        {
            // 实例化数据访问类
            db_Finance_ZiChan ta = new db_Finance_ZiChan();
            return ta.Update(obj1);
        }


        /// <summary>
        /// 修改一个对象
        /// </summary>
        /// <param name="obj1">对象参数</param>
        /// <param name="fieldList">字段列表，形如：costprice,costunit,...</param>
        public static bool Modify(o_Finance_ZiChan obj1, string fieldList)
        {
            // 实例化数据访问类
            db_Finance_ZiChan ta = new db_Finance_ZiChan();
            // fieldList is passed to Update together with obj1, so the caller chooses which
            // columns the update is given.
            return ta.Update(obj1, fieldList);
        }


        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="str_资产分类ID">对象参数</param>
        public static bool Delete(string str_资产分类ID)
        {
            // 实例化数据访问类
            db_Finance_ZiChan ta = new db_Finance_ZiChan();
            return ta.Delete(str_资产分类ID);
        }


        /// <summary>
        /// 检索返回所有对象
        /// </summary>
        public static os_Finance_ZiChan QueryAll()
        {
            // 实例化数据访问类
            db_Finance_ZiChan ta = new db_Finance_ZiChan();
            DataSet ds = ta.SelectAll();
            //映射实体对象
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            // Mapping decides the result: when it reports false the caller gets null rather than
            // an empty collection, so callers must check for null.
            if (os.Mapping(ds))
            {
                return os;
            }
            else
            {
                return null;
            }
            
        }


        /// <summary>
        /// 根据ID检索返回一个对象
        /// </summary>
        /// <param name="str_资产分类ID">对象参数</param>
        public static o_Finance_ZiChan Query_oByID(string str_资产分类ID)
        {
            // 实例化数据访问类
            db_Finance_ZiChan ta = new db_Finance_ZiChan();
            DataSet ds = ta.SelectByID(str_资产分类ID);
            //映射实体对象
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            if (os.Mapping(ds))
            {
                // Only the first mapped object is returned, and any further rows are dropped.
                return os.objs[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 根据条件检索返回一个对象
        /// </summary>
        /// <param name="cond">检索条件</param>
        public static o_Finance_ZiChan Query_oByCond(string cond)
        {
            // 实例化数据访问类
            db_Finance_ZiChan ta = new db_Finance_ZiChan();
            DataSet ds = ta.SelectByCond(cond);
            //映射实体对象
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            if (os.Mapping(ds))
            {
                // A condition matching several rows yields whichever row comes first in the
                // DataSet.
                return os.objs[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 根据条件检索返索引类
        /// </summary>
        /// <param name="cond">检索条件</param>
        public static os_Finance_ZiChan Query_osByCond(string cond)
        {
            // 实例化数据访问类
            db_Finance_ZiChan ta = new db_Finance_ZiChan();
            DataSet ds = ta.SelectByCond(cond);
            //映射实体对象
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            if (os.Mapping(ds))
            {
                return os;
            }
            else
            {
                return null;
            }
        }


        //需要检查的字符串
        private static string[] strArray不允许 = new string[] { "--" };
        //需要检查的字符串
        private static string[] strArray提示 = new string[] { "--", "/*", "*/" };

        /// <summary>
        /// 保存资产信息 
        /// </summary>
        /// <param name="saveZiChan">资产信息</param>
        public static string 保存资产信息(o_Finance_ZiChan saveZiChan)
        {
            if (saveZiChan == null)
            {
                // Failures come back as a message rather than an exception: an empty string means
                // success, and any other text is the reason the save was refused.
                return "保存失败，参数为空!";
            }
            if (string.IsNullOrEmpty(saveZiChan.名称))
            {
                return "保存失败，名称不能为空!";
            }
            if (saveZiChan.名称 == "保留名称一")
            {
                return "保存失败，该名称为系统保留名称!";
            }
            if (saveZiChan.名称 == "保留名称二")
            {
                return "保存失败，该名称为系统保留名称，请修改名称!";
            }
            bool nameAllowed = true;
            // strArray不允许 is tested by exact equality. A name that is exactly "--" is refused
            // here, while "a--b" passes and is caught by the containment check below.
            foreach (string s in strArray不允许)
            {
                if (saveZiChan.名称 == s)
                {
                    nameAllowed = false;
                    break;
                }
            }
            if (!nameAllowed)
            {
                return "保存失败，名称不能为：" + saveZiChan.名称;
            }
            foreach (string s in strArray提示)
            {
                if (saveZiChan.名称.Contains(s))
                {
                    nameAllowed = false;
                    break;
                }
            }
            if (!nameAllowed)
            {
                // When isApp is set, no dialog is shown and the save is refused. Otherwise the
                // user is asked, and only OK lets the save continue.
                if (Frame.global_Set.isApp)
                {
                    return "保存失败，名称不能包含特殊字符，请退出保存或修改名称!";
                }
                if (System.Windows.Forms.MessageBox.Show("保存名称中是否有：'--'  '/*'  '*/'", " M2008", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return "保存失败!";
                }
            }
            string[] strs = new string[4];
            // Single quotes in the name are doubled before it is placed in the condition. For the
            // name A'b and ID 5 this builds 名称='A''b' and 资产分类ID<>5, which keeps the record itself
            // out of the duplicate check. A new record has ID 0, so it is compared against every
            // stored row.
            strs[0] = "名称='"; strs[1] = saveZiChan.名称.Replace("'", "''"); strs[2] = "' and 资产分类ID<>"; strs[3] = saveZiChan.资产分类ID.ToString();
            string query = string.Concat(strs);
            os_Finance_ZiChan os = Query_osByCond(query);
            // Query_osByCond returns null when Mapping fails, and null is treated as no duplicate.
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                return "保存失败，名称已存在!";
            }
            // A nonzero ID means an existing record, and only the 名称 field is sent to Modify
            // whichever isApp branch runs. ID zero goes to Add with the whole object.
            if (saveZiChan.资产分类ID != 0)
            {
                if (Frame.global_Set.isApp)
                {
                    if (Modify(saveZiChan, "名称"))
                    {
                        return "";
                    }
                }
                else
                {
                    if (Modify(saveZiChan, "名称"))
                    {
                        return "";
                    }
                }
                return "保存资产失败";
            }
            else
            {
                if (Add(saveZiChan))
                {
                    return "";
                }
                return "新增资产失败";
            }
        }

        #endregion
    }
}
