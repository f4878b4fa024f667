/*
 * Static wrappers for o_GoodsBili records, keyed by the pair 上级ID and 下级ID, with no validation of
 * their own. Each call creates a new db_GoodsBili and forwards its arguments. Query wrappers map
 * the returned DataSet into os_GoodsBili and return null when Mapping reports false.
 */
#region 自定义
using System.Data;
#endregion

namespace Parameters
{
    public class biz_GoodsBili
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_GoodsBili()
        {
            #region 自定义构造函数

            #endregion
        }

        #endregion

        #region CRUD

        #region Create

        public static bool Add(o_GoodsBili obj1)
        {
            db_GoodsBili db = new db_GoodsBili();

            return db.Insert(obj1);
        }

        /// <summary>
        /// autoID is forwarded by ref so that any value db.Insert assigns to it reaches the caller.
        /// </summary>
        public static bool Add(o_GoodsBili obj1, ref int autoID)
        {
            db_GoodsBili db = new db_GoodsBili();

            return db.Insert(obj1, ref autoID);
        }

        #endregion

        #region Update

        public static bool Modify(o_GoodsBili obj1)
        {
            db_GoodsBili db = new db_GoodsBili();

            return db.Update(obj1);
        }

        /// <summary>
        /// fieldList is passed straight to db.Update, which decides how it limits the update.
        /// </summary>
        public static bool Modify(o_GoodsBili obj1, string fieldList)
        {
            db_GoodsBili db = new db_GoodsBili();

            return db.Update(obj1, fieldList);
        }

        #endregion

        #region Delete

        /// <summary>
        /// Both keys are required because a record is identified by the 上级ID and 下级ID together.
        /// </summary>
        public static bool Delete(string str_上级ID, string str_下级ID)
        {
            db_GoodsBili db = new db_GoodsBili();

            return db.Delete(str_上级ID, str_下级ID);
        }

        #endregion

        #region Query

        public static os_GoodsBili QueryAll()
        {
            db_GoodsBili db = new db_GoodsBili();
            DataSet ds;
            os_GoodsBili os = new os_GoodsBili();
            ds = db.SelectAll();
            if (os.Mapping(ds) == false)
            {
                return null;
            }
            return os;
        }

        /// <summary>
        /// Returns only the first mapped object for the key pair, or null when Mapping reports
        /// false.
        /// </summary>
        public static o_GoodsBili Query_oByID(string str_上级ID, string str_下级ID)
        {
            db_GoodsBili db = new db_GoodsBili();
            DataSet ds;
            os_GoodsBili os = new os_GoodsBili();
            ds = db.SelectByID(str_上级ID, str_下级ID);
            if (os.Mapping(ds) == false)
            {
                return null;
            }
            return os.objs[0];
        }

        /// <summary>
        /// cond goes unchanged to SelectByCond; only os.objs[0] is returned even if several rows
        /// match, while Query_osByCond returns them all.
        /// </summary>
        public static o_GoodsBili Query_oByCond(string cond)
        {
            db_GoodsBili db = new db_GoodsBili();
            DataSet ds;
            os_GoodsBili os = new os_GoodsBili();
            ds = db.SelectByCond(cond);
            if (os.Mapping(ds) == false)
            {
                return null;
            }
            return os.objs[0];
        }

        public static os_GoodsBili Query_osByCond(string cond)
        {
            db_GoodsBili db = new db_GoodsBili();
            DataSet ds;
            os_GoodsBili os = new os_GoodsBili();
            ds = db.SelectByCond(cond);
            if (os.Mapping(ds) == false)
            {
                return null;
            }
            return os;
        }

        #endregion

        #endregion
    }
}
