/*
 * Static pass-through layer over db_Operator for operator records. Each method builds a fresh
 * db_Operator, calls one of its queries or writes, and either returns that result directly or maps
 * the returned DataSet into an os_Operator collection. No state is kept between calls, so the
 * methods can be called in any order. Every query shares one pattern: when Mapping reports false,
 * the caller gets null, not an empty collection.
 */
using System;
using System.Data;

namespace Parameters
{
    public class biz_Operator
    {
        public static os_Operator QueryByRoleID(string strRoleID, string strYesNo)
		{
			db_Operator db = new db_Operator();
			DataSet ds = db.SelectByRoleID(strRoleID, strYesNo);
			os_Operator os = new os_Operator();
			// Mapping fills os from the DataSet and reports success. Only the bool is checked, so
			// a false result is turned into null and callers must test for null before use.
			bool result = os.Mapping(ds);
			if (result)
			{
				return os;
			}
			else
			{
				return null;
            }
        }

        public static os_Operator QueryAllByCond(string cond)
        {
            db_Operator db = new db_Operator();
            // cond reaches SelectAllByCond unchanged; this layer neither checks nor alters it.
            DataSet ds = db.SelectAllByCond(cond);
            os_Operator os = new os_Operator();
            bool result = os.Mapping(ds);
            if (result)
            {
                return os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="str_id"></param>
        /// <param name="NewPassword"></param>
        public static bool ChangePassword(string str_id, string NewPassword)
        {
            db_Operator bc = new db_Operator();
            // Only the digest from MD5_Encrypt reaches db_Operator, never the plain NewPassword,
            // so the stored value is the hash.
            string newpass = Frame.SymmetryCrypt.MD5_Encrypt(NewPassword);
            return bc.ChangePassword(str_id, newpass);
        }
        /// <summary>
        /// 根据服务器取当前日期时间
        /// </summary>
        /// <returns></returns>
        public static System.DateTime GetServerDateTime()
        {
            db_Operator db = new db_Operator();
            // The time comes from the database through db_Operator rather than from the local
            // clock.
            return db.getServerDateTime();
        }

        /// <summary>
        /// 根据部门进行服务器端查查询
        /// </summary>
        /// <param name="sOfficeID">部门ID</param>
        /// <returns></returns>
        public static os_Operator QueryAllByOfficeID(string sOfficeID)
        {
            db_Operator db = new db_Operator();
            DataSet ds = db.SelectByOffice(sOfficeID);
            os_Operator os = new os_Operator();
            bool result = os.Mapping(ds);
            if (result)
            {
                return os;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 按照职位和部门进行一个查询
        /// </summary>
        /// <param name="sJob"></param>
        /// <param name="sOfficeID"></param>
        /// <returns></returns>
        public static os_Operator Query_Job_OfficeID(string sJob, string sOfficeID)
        {
            db_Operator db = new db_Operator();
            DataSet ds = db.SelectByJobOffice(sJob, sOfficeID);
            os_Operator os = new os_Operator();
            bool result = os.Mapping(ds);
            if (result)
            {
                return os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 取得操作员最大优惠金额
        /// </summary>
        /// <returns></returns>
        public static decimal GetMaxYouHuiJinE(string OperatorID)
        {
            db_Operator db = new db_Operator();
            // Passed straight through with no null or range check on OperatorID here.
            return db.GetMaxYouHuiJinE(OperatorID);
        }

        public static bool Add(o_Operator obj1)
        {
            db_Operator db = new db_Operator();
            return db.Insert(obj1);
        }

        public static bool Add(o_Operator obj1, ref int autoID)
        {
            db_Operator db = new db_Operator();
            // autoID is passed by reference to db.Insert, so any value that call writes into it
            // reaches the caller's variable.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Operator obj1)
        {
            db_Operator db = new db_Operator();
            return db.Update(obj1);
        }

        public static bool Modify(o_Operator obj1, string fieldList)
        {
            db_Operator db = new db_Operator();
            // fieldList reaches db.Update unchanged; which columns it selects is decided there.
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_操作员ID)
        {
            db_Operator db = new db_Operator();
            // The bool from db.Delete is returned as is.
            return db.Delete(str_操作员ID);
        }

        public static os_Operator QueryAll()
        {
            db_Operator db = new db_Operator();
            DataSet ds = db.SelectAll();
            os_Operator os = new os_Operator();
            bool result = os.Mapping(ds);
            if (result)
            {
                return os;
            }
            else
            {
                return null;
            }
        }

        public static o_Operator Query_oByID(string str_操作员ID)
        {
            db_Operator db = new db_Operator();
            // Reuses the collection mapping even though one record is wanted.
            DataSet ds = db.SelectByID(str_操作员ID);
            os_Operator os = new os_Operator();
            bool result = os.Mapping(ds);
            if (result)
            {
                // Only the first mapped operator is returned; any further rows are dropped. This
                // indexing relies on Mapping having filled at least one element whenever it
                // reports success.
                return os.objs[0];
            }
            else
            {
                return null;
            }
        }

        public static o_Operator Query_oByCond(string cond)
        {
            db_Operator db = new db_Operator();
            // Uses the same SelectByCond as Query_osByCond, so both see the same rows for a given
            // cond.
            DataSet ds = db.SelectByCond(cond);
            os_Operator os = new os_Operator();
            bool result = os.Mapping(ds);
            if (result)
            {
                // Returns just the first match. If cond matches three operators, the other two are
                // discarded.
                return os.objs[0];
            }
            else
            {
                return null;
            }
        }

        public static os_Operator Query_osByCond(string cond)
        {
            db_Operator db = new db_Operator();
            DataSet ds = db.SelectByCond(cond);
            os_Operator os = new os_Operator();
            // Same query as Query_oByCond, but the whole mapped collection is returned, or null if
            // Mapping fails.
            bool result = os.Mapping(ds);
            if (result)
            {
                return os;
            }
            else
            {
                return null;
            }
        }
    }
}
