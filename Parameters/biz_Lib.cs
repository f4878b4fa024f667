/*
 * Static warehouse operations that create a new db_Lib per call and map selects into os_Lib,
 * returning null when Mapping reports false. 保存仓库 validates a warehouse and then adds or updates
 * it through Add and Modify. is_删除仓库 checks 商品库存表 for remaining stock. Both report their outcome
 * as text, with an empty string meaning success.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 仓库操作类,每次调用新建数据库对象
    /// </summary>
    public partial class biz_Lib
    {
        public static bool Add(o_Lib obj1)
        {
            db_Lib db = new db_Lib();
            return db.Insert(obj1);
        }

        public static bool Add(o_Lib obj1, ref int autoID)
        {
            db_Lib db = new db_Lib();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Lib obj1)
        {
            db_Lib db = new db_Lib();
            return db.Update(obj1);
        }

        public static bool Modify(o_Lib obj1, string fieldList)
        {
            db_Lib db = new db_Lib();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Lib), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_仓库ID)
        {
            db_Lib db = new db_Lib();
            return db.Delete(str_仓库ID);
        }

        public static os_Lib QueryAll()
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (!os.Mapping(db.SelectAll()))
            {
                return null;
            }
            return os;
        }

        public static o_Lib Query_oByID(string str_仓库ID)
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (!os.Mapping(db.SelectByID(str_仓库ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static o_Lib Query_oByCond(string cond)
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static os_Lib Query_osByCond(string cond)
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

        /// <summary>
        /// 保存仓库:新仓库(仓库ID为0)增加,否则修改;成功返回空串,否则返回原因
        /// </summary>
        public static string 保存仓库(o_Lib saveLib)
        {
            // Checks run in order: null object, empty name, duplicate name, then the save itself;
            // the first failure's message is returned.
            if (saveLib == null)
            {
                return "o_Lib 参数为空";
            }
            if (string.IsNullOrEmpty(saveLib.仓库名称))
            {
                return "仓库名称不能为空";
            }
            // The warehouse's own ID is excluded, so an edit that keeps its name passes; for a new
            // warehouse the condition ends with 仓库ID<>0. Quotes in the name are doubled.
            if (Query_oByCond("仓库名称='" + saveLib.仓库名称.Replace("'", "''") + "' and 仓库ID<>" + saveLib.仓库ID) != null)
            {
                return "仓库名称已经存在";
            }
            // An ID of 0 marks a new warehouse; any other ID goes through the full-row Modify
            // overload.
            if (saveLib.仓库ID == 0)
            {
                if (!Add(saveLib)) return "添加仓库失败";
            }
            else
            {
                if (!Modify(saveLib)) return "修改仓库失败";
            }
            return "";
        }

        /// <summary>
        /// 仓库能否删除:还有库存的仓库不能删除;能删除返回空串
        /// </summary>
        public static string is_删除仓库(int int_仓库ID)
        {
            // Rows whose 数量 is nonzero are counted, negative quantities included, so a warehouse
            // with only zero-quantity rows passes; this method only checks and deletes nothing.
            int count = Frame.Database.base_db.dbFunction.GetIntValue("select count(*) from 商品库存表 where 仓库ID=" + int_仓库ID + " and 数量<>0");
            if (count > 0)
            {
                return "该仓库还有库存,不能删除";
            }
            return "";
        }
    }
}
