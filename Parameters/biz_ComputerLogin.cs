/*
 * Tracks each machine's online state in a login table keyed by its serial string, 机器编号, and sets
 * the global ComputerNum from that row's 本机号. Login either marks an existing row online or inserts
 * a new one, then reads it back to learn its 本机号. Logout marks the row offline, inserting an
 * offline row if none exists. Check_非本机的登录 compares against ComputerNum, so it needs a successful
 * login to have set it first. The wrappers below create a db_ComputerLogin per call and map
 * DataSets into os_ComputerLogin.
 */
using System;
using Frame;
using System.Data;

namespace Parameters
{
    public class biz_ComputerLogin
    {

		/// <summary>
		/// Returns an empty string on success, after setting ComputerNum, and a non-empty message
		/// in every other case.
		/// </summary>
		public static string ComputerLogin(string str_本机序列号)
        {
            o_ComputerLogin oo = biz_ComputerLogin.Query_oByCond("机器编号='" + EscapeSql(str_本机序列号) + "'");
            if (oo != null)
            {
                // With isApp false and a stored 本机号 of 213 or more, a message holding that number
                // is returned and nothing is updated. For example, 本机号 250 yields a message
                // containing "250".
                if (!Frame.global_Set.isApp && oo.本机号 >= 213)
                {
                    return "本机注册号为：" + oo.本机号.ToString() + "。";
                }

                oo.是否上线 = 1;
                oo.登录时间 = DateTime.Now;
                // MinValue clears the previous logout time while the row is online.
                oo.退出时间 = DateTime.MinValue;
                oo.机器编号 = str_本机序列号;
                // This overload writes the whole object, unlike the field-list update used in
                // logout.
                bool b = biz_ComputerLogin.Modify(oo);
                if (b)
                {
                    Frame.global_Set.ComputerNum = oo.本机号;
                    return "";
                }
                else
                {
                    return "错误！当前程序未连接交易系统，请通知管理员重新连接后，再登录交易系统。";
                }
            }
            else
            {
                oo = new o_ComputerLogin();

                oo.登录时间 = DateTime.Now;
                oo.是否上线 = 1;
                oo.退出时间 = DateTime.MinValue;
                oo.机器编号 = str_本机序列号;
                // 本机号 is left unset here, so the stored row is read back to learn its number.
                bool b = biz_ComputerLogin.Add(oo);
                if (b)
                {
                    oo = biz_ComputerLogin.Query_oByCond("机器编号='" + EscapeSql(str_本机序列号) + "'");
                    if (oo != null)
                    {
                        Frame.global_Set.ComputerNum = oo.本机号;
                        return "";
                    }
                    else
                    {
                        return "错误！无法获取注册号。";
                    }
                }
                else
                {
                    return "错误！当前程序未连接交易系统，请通知管理员重新连接后，再登录交易系统。";
                }
            }
        }

        /// <summary>
        /// Returns the result of the insert or update, so false means the store rejected the write.
        /// </summary>
        public static bool ComputerLogout(string str_本机序列号)
        {
            o_ComputerLogin oo = biz_ComputerLogin.Query_oByCond("机器编号='" + EscapeSql(str_本机序列号) + "'");
            if(oo == null)
            {
                oo = new o_ComputerLogin();
                oo.登录时间 = DateTime.MinValue;
                oo.是否上线 = 0;
                oo.退出时间 = DateTime.Now;
                oo.机器编号 = str_本机序列号;
                return biz_ComputerLogin.Add(oo);
            }
            else
            {
                oo.是否上线 = 0;
                oo.退出时间 = DateTime.Now;
            }
             
            // Only 退出时间 and 是否上线 are written, so 登录时间 and 本机号 keep their stored values.
            return biz_ComputerLogin.Modify(oo,"退出时间,是否上线");
        }


        public static bool Check_非本机的登录()
        {
            // The condition selects online rows whose 本机号 differs from this machine's ComputerNum. Returns
            // false when any row matches, and true when none match or the query maps nothing.
            os_ComputerLogin oos = biz_ComputerLogin.Query_osByCond("是否上线 = 1 and 本机号 <> '" + Frame.global_Set.ComputerNum.ToString() + "'");
            if (oos != null)
            {
                if (oos.objs.Length > 0)
                {
                    return false;
                }
            }
            return true;
        
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted literal, and null is passed
        /// through as null. For example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
		
		public biz_ComputerLogin()
        {
        }
		
		/// <summary>
		/// Each wrapper builds its own db_ComputerLogin, so no state carries between calls.
		/// </summary>
		public static bool Add(o_ComputerLogin obj1)
        {
			db_ComputerLogin _db = new db_ComputerLogin();
            return _db.Insert(obj1);
		}
		
		public static bool Modify(o_ComputerLogin obj1)
        {
			db_ComputerLogin _db = new db_ComputerLogin();
            return _db.Update(obj1);
		}
		public static bool Modify(o_ComputerLogin obj1,string fieldList)
        {
			db_ComputerLogin _db = new db_ComputerLogin();
            return _db.Update(obj1,fieldList);
		}
		
		
		public static bool Delete(string str_本机号)
        {
			db_ComputerLogin _db = new db_ComputerLogin();
            return _db.Delete(str_本机号);
		}

		
		
		
		public static os_ComputerLogin QueryAll()
        {
            db_ComputerLogin _db = new db_ComputerLogin();
			DataSet ds = _db.SelectAll();

			os_ComputerLogin oo = new os_ComputerLogin();
			bool b =oo.Mapping(ds);

			// Null is returned when Mapping reports failure, so callers never get an unmapped set.
			if(!b) 
				return null;

			return oo;
				
		}
		
		public static o_ComputerLogin Query_oByID(string str_本机号)
        {
			if(true)
			{
				db_ComputerLogin _db = new db_ComputerLogin();
				DataSet ds = _db.SelectByID(str_本机号);
				
				os_ComputerLogin os = new os_ComputerLogin();
				bool b =os.Mapping(ds);
				if(!b) 
					return null;
				// Only the first mapped object is returned.
				return os.objs[0];
			}
		}
		
		public static o_ComputerLogin Query_oByCond(string cond)
        {
			if(true)
			{
				db_ComputerLogin _db = new db_ComputerLogin();
				DataSet ds = _db.SelectByCond(cond);

				os_ComputerLogin oo = new os_ComputerLogin();
				bool b =oo.Mapping(ds);
				if(!b) 
					return null;
				// When several rows match, only the first is returned, so login and logout act on
				// the first row for that serial.
				return oo.objs[0];
			}
			
		}
		public static os_ComputerLogin Query_osByCond(string cond)
        {
			db_ComputerLogin _db = new db_ComputerLogin();
			DataSet ds = _db.SelectByCond(cond);

			os_ComputerLogin oo = new os_ComputerLogin();
			bool b =oo.Mapping(ds);

			if(!b) 
				return null;

			return oo;
		}

        
    }
}
