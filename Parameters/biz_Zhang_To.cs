/*
 * Wraps db_Zhang_To for stock transfer account lines, with a new db object per call. Rows can be
 * added, modified whole or by named fields, deleted one by one or all at once for a transfer
 * ticket through DeleteByPiao, and queried by condition into os_Zhang_To, which is null when
 * Mapping fails.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 调库帐操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Zhang_To
    {
        public static bool Add(o_Zhang_To obj1)
        {
            db_Zhang_To db = new db_Zhang_To();
            return db.Insert(obj1);
        }

        public static bool Add(o_Zhang_To obj1, ref int autoID)
        {
            db_Zhang_To db = new db_Zhang_To();
            // autoID is forwarded by ref for Insert to write back.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Zhang_To obj1)
        {
            db_Zhang_To db = new db_Zhang_To();
            return db.Update(obj1);
        }

        public static bool Modify(o_Zhang_To obj1, string fieldList)
        {
            db_Zhang_To db = new db_Zhang_To();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Zhang_To), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_调库帐ID)
        {
            db_Zhang_To db = new db_Zhang_To();
            return db.Delete(str_调库帐ID);
        }

        public static os_Zhang_To Query_osByCond(string cond)
        {
            db_Zhang_To db = new db_Zhang_To();
            os_Zhang_To os = new os_Zhang_To();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

        /// <summary>
        /// 删除一张调库票的全部帐
        /// </summary>
        public static bool DeleteByPiao(string str_调库票ID)
        {
            db_Zhang_To db = new db_Zhang_To();
            // Removes every line tied to one transfer ticket in one db call, instead of calling
            // Delete once per line.
            return db.DeleteByPiao(str_调库票ID);
        }
    }
}
