/*
 * Provides static customer operations over db_Customer: each call creates its own db_Customer,
 * forwards to it, and for queries maps the returned DataSet into an os_Customer set or a single
 * o_Customer, giving null when Mapping reports failure. The deletion check also queries the sales
 * flow through biz_Piao_Out and the receivable flow through biz_YingSF_rec. UpdateDataTo26 reads
 * every customer, recomputes two totals and writes them back through Modify with a field list. No
 * state is kept between calls.
 */
using System;
using System.Data;

using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类biz_Class 的摘要说明。
    /// </summary>
    public class biz_Customer
    {
        /// <summary>
        /// 取得默认顾客
        /// </summary>
        /// <returns></returns>
        public static o_Customer GetDefaultCustomer()
        {
            db_Customer db = new db_Customer();
            // Returns the first customer whose 是否默认顾客 is 1, or null when no mapping succeeds.
            return Query_oByCond("where 是否默认顾客=1");
        }

        /// <summary>
        /// 查询是否有记录使用此顾客
        /// </summary>
        /// <param name="sCustomerID"></param>
        /// <returns></returns>
        public static bool QueryCustomer_Used(string sCustomerID)
        {
            db_Customer db = new db_Customer();
            return db.QueryCustomer_Used(sCustomerID);
        }
       
        /// <summary>
        /// 默认顾客是否修改成功
        /// </summary>
        /// <param name="oc"></param>
        /// <returns></returns>
        public static bool update默认顾客ByID(o_Customer oc)
        {
            db_Customer db = new db_Customer();
            return db.update默认顾客ByID(oc);
        }

        /// <summary>
        /// 顾客基本信息是否修改成功
        /// </summary>
        /// <param name="Cond_修改值"></param>
        /// <param name="str_顾客ID"></param>
        /// <returns></returns>
        public static bool Update_顾客(string Cond_修改值, string str_顾客ID)
        {
            db_Customer od=new db_Customer();
            return od.Update_顾客(Cond_修改值, str_顾客ID);
        }

        /// <summary>
        /// 为了删除顾客基本信息而检查,读者是否可以删除所要删除的信息
        /// </summary>
        /// <param name="oCustomer"></param>
        /// <returns></returns>
        public static string is允许删除顾客(o_Customer oCustomer)
        {
            //检查是否是系统默认顾客,如果是不能删除
            if (oCustomer.是否默认顾客 == 1)
            {
                // The checks run in a fixed order and the first that fails returns its message, so
                // a default customer gets this message even if it also has 预收款 or linked records.
                return "该顾客为系统默认顾客,不允许删除";
            }

            //检查预收款,如果有预收款则不允许删除此销售单位
            if (oCustomer.预收款 > 0)
            {
                return "有系统预收款余额：";
            }

            //检查出售流水表,看是否有记录用到了要删除的顾客
            os_Piao_Out ospo = biz_Piao_Out.Query_osByCond("顾客ID=" + oCustomer.顾客ID.ToString());
            if (ospo != null && ospo.objs != null && ospo.objs.Length > 0)
            {
                return "品库流水表中的顾客ID与要删除的顾客ID相同,不允许被删除!";
            }

            //检查应收款流水表,看是否有记录用到了要删除的顾客
            os_YingSF_rec osyingsf = biz_YingSF_rec.Query_osByCond("单位ID=" + oCustomer.顾客ID + " and 收款或付款='收款'");
            // Any non-null result from the receivable query blocks deletion.
            if (osyingsf != null)
            {
                return "应收款流水表中的顾客ID与要删除的顾客ID相同,不允许被删除!";
            }

            // An empty string means every check passed and deletion is allowed.
            return "";
        }

        /// <summary>
        /// 更改所有Customer信息,使其适应26预收款
        /// </summary>
        /// <returns>成功则返回空串,失败则返回错误信息</returns>
        public static string UpdateDataTo26()
        {
            // "1=1" selects every customer; a null set is treated as nothing to update and
            // reported as success.
            os_Customer os = Query_osByCond("1=1");
            if (null == os)
            {
                return "";
            }

            // The divisor comes from the global settings with 10 as default and is truncated by
            // the int cast, so 10.9 becomes 10; zero or a negative value skips all updates and
            // still returns success.
            int i = (int)IniSetting.LoadGlobalSet("SECTION", "KEY", 10m);
            if (i > 0)
            {
                try
                {
                    o_Customer[] objs = os.objs;

                    for (int k = 0; k < objs.Length; k++)
                    {
                        o_Customer oCustomer = objs[k];

                        string sql = "QUERY_顾客ID=" + oCustomer.顾客ID.ToString();
                        // The customer's amount comes from a scalar query built from its 顾客ID.
                        decimal amount = Frame.Database.base_db.dbFunction.GetDecimalValue(sql);
                        // Decimal division keeps fractions: an amount of 255 with a divisor of 10
                        // gives 累计积分 25.5.
                        decimal points = amount / Convert.ToDecimal(i);

                        oCustomer.累计消费金额 = amount;
                        oCustomer.累计积分 = points;

                        string fieldList = "累计积分,累计消费金额";

                        // Only the two listed fields are written; the first failed update throws,
                        // the catch returns its message, and nothing here rolls back customers
                        // updated earlier in the loop.
                        if (!Modify(oCustomer, fieldList))
                        {
                            throw new Exception("修改" + oCustomer.顾客名称 + "(" + oCustomer.顾客ID.ToString());
                        }
                    }

                    return "";
                }
                catch (Exception e)
                {
                    return e.Message;
                }
            }
            else
            {
                return "";
            }
        }

        #region  生成的数据层接口
        /// <summary>
        /// Every data-layer method below builds a new db_Customer per call, so nothing is shared
        /// between calls.
        /// </summary>
        public biz_Customer()
        {
        }

        public static bool Add(o_Customer obj1)
        {
            db_Customer dbobj = new db_Customer();
            return dbobj.Insert(obj1);
        }
        public static bool Add(o_Customer obj1, ref int autoID)
        {
            db_Customer dbobj = new db_Customer();
            // autoID is passed by ref so Insert can hand back the generated ID.
            return dbobj.Insert(obj1, ref autoID);
        }
        public static bool Modify(o_Customer obj1)
        {
            db_Customer dbobj = new db_Customer();
            return dbobj.Update(obj1);
        }
        public static bool Modify(o_Customer obj1, string fieldList)
        {
            db_Customer dbobj = new db_Customer();
            // fieldList is a comma-separated column list, as UpdateDataTo26 passes it.
            return dbobj.Update(obj1, fieldList);
        }
        public static bool Delete(string str_顾客ID)
        {
            db_Customer dbobj = new db_Customer();
            return dbobj.Delete(str_顾客ID);
        }

        public static os_Customer QueryAll()
        {
            db_Customer dbobj = new db_Customer();
            DataSet ds = dbobj.SelectAll();
            os_Customer osobj = new os_Customer();
            // Mapping's result decides between the set and null, so callers must check for null.
            if (osobj.Mapping(ds))
            {
                return osobj;
            }
            else
            {
                return null;
            }
        }

        public static o_Customer Query_oByID(string str_顾客ID)
        {
            db_Customer dbobj = new db_Customer();
            DataSet ds = dbobj.SelectByID(str_顾客ID);
            os_Customer osobj = new os_Customer();
            if (osobj.Mapping(ds))
            {
                return osobj.objs[0];
            }
            else
            {
                return null;
            }
        }

        public static o_Customer Query_oByCond(string cond)
        {
            db_Customer dbobj = new db_Customer();
            DataSet ds = dbobj.SelectByCond(cond);
            os_Customer osobj = new os_Customer();
            if (osobj.Mapping(ds))
            {
                // When several rows match, only the first mapped customer is returned.
                return osobj.objs[0];
            }
            else
            {
                return null;
            }
        }

        public static os_Customer Query_osByCond(string cond)
        {
            db_Customer dbobj = new db_Customer();
            DataSet ds = dbobj.SelectByCond(cond);
            os_Customer osobj = new os_Customer();
            if (osobj.Mapping(ds))
            {
                return osobj;
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
