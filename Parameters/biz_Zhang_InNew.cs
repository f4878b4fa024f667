/*
 * Static business-layer operations for the inbound ledger records held in o_Zhang_InNew. Add and
 * Modify first pass the record to Biz_Common.Check_Decimal类型值正确性 and return false if it fails;
 * otherwise they create a new db_Zhang_InNew and forward the call to it. The delete methods
 * forward straight to db_Zhang_InNew without that check. Reads fetch a DataSet from db_Zhang_InNew
 * and load it into a new os_Zhang_InNew with Mapping. They then return either the whole collection
 * or its first element, or null when Mapping reports failure. Calls share no state, because each
 * method builds its own data-access object.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 生产入库帐
    /// </summary>
    public partial class biz_Zhang_InNew
    {
        #region 基本操作
        /// <summary>
        /// Returns false without touching the database when the decimal check rejects obj1;
        /// otherwise the result is whatever Insert reports.
        /// </summary>
        public static bool Add(o_Zhang_InNew obj1)
        {
            db_Zhang_InNew obj2;

            if (true)
            {
                if (!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;//检查'decimal'类型数据的正确性
                obj2 = new db_Zhang_InNew();
                return obj2.Insert(obj1);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Follows the same path as Add above, but passes autoID by reference to Insert so it can
        /// write a value back for the caller; if the decimal check fails first, autoID is left as
        /// it was.
        /// </summary>
        public static bool Add(o_Zhang_InNew obj1, ref int autoID)
        {
            db_Zhang_InNew obj2;

            if (true)
            {
                if (!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;//检查'decimal'类型数据的正确性
                obj2 = new db_Zhang_InNew();
                return obj2.Insert(obj1, ref autoID);
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Updates the whole record after the decimal check; a failed check returns false and no
        /// update is attempted.
        /// </summary>
        public static bool Modify(o_Zhang_InNew obj1)
        {
            db_Zhang_InNew obj2;

            if (true)
            {
                if (!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;//检查'decimal'类型数据的正确性
                obj2 = new db_Zhang_InNew();
                return obj2.Update(obj1);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// fieldList is handed unchanged to Update, so its format is whatever db_Zhang_InNew.Update
        /// expects; the decimal check still receives the whole obj1, not just the listed fields.
        /// </summary>
        public static bool Modify(o_Zhang_InNew obj1, string fieldList)
        {
            db_Zhang_InNew obj2;

            if (true)
            {
                if (!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;//检查'decimal'类型数据的正确性
                obj2 = new db_Zhang_InNew();
                return obj2.Update(obj1, fieldList);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// cond goes unchanged to the data layer, with no decimal check or other validation here.
        /// </summary>
        public static bool DeleteByCond(string cond)
        {
            db_Zhang_InNew obj = new db_Zhang_InNew();
            return obj.DeleteByCond(cond);
        }
        public biz_Zhang_InNew()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.jcdhAtwzCls5J();
        }
        /// <summary>
        /// The key string is forwarded as is, with no decimal check.
        /// </summary>
        public static bool Delete(string str_入库帐ID)
        {
            db_Zhang_InNew obj = new db_Zhang_InNew();
            return obj.Delete(str_入库帐ID);
        }
        public static os_Zhang_InNew QueryAll()
        {
            db_Zhang_InNew obj1;
            DataSet ds;
            os_Zhang_InNew obj2;
            bool ret;

            if (true)
            {
                obj1 = new db_Zhang_InNew();
                // Loads every row and maps the DataSet into a collection; the caller gets null,
                // not an empty collection, when Mapping returns false.
                ds = obj1.SelectAll();
                obj2 = new os_Zhang_InNew();
                ret = obj2.Mapping(ds);
                if (ret == true)
                {
                    return obj2;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

        }
        public static o_Zhang_InNew Query_oByID(string str_入库帐ID)
        {
            db_Zhang_InNew obj1;
            DataSet ds;
            os_Zhang_InNew obj2;
            bool ret;

            if (true)
            {
                obj1 = new db_Zhang_InNew();
                ds = obj1.SelectByID(str_入库帐ID);
                obj2 = new os_Zhang_InNew();
                ret = obj2.Mapping(ds);
                if (ret == true)
                {
                    // Only the first mapped element is returned, so if SelectByID yields several
                    // rows, the caller gets whichever one is first in the DataSet.
                    return obj2.objs[0];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

        }
        public static o_Zhang_InNew Query_oByCond(string cond)
        {
            db_Zhang_InNew obj1;
            DataSet ds;
            os_Zhang_InNew obj2;
            bool ret;

            if (true)
            {
                obj1 = new db_Zhang_InNew();
                ds = obj1.SelectByCond(cond);
                obj2 = new os_Zhang_InNew();
                ret = obj2.Mapping(ds);
                if (ret == true)
                {
                    // Returns only objs[0] even when cond matches several rows; use Query_osByCond
                    // to get all of them.
                    return obj2.objs[0];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

        }

        public static os_Zhang_InNew Query_osByCond(string cond)
        {
            db_Zhang_InNew obj1;
            DataSet ds;
            os_Zhang_InNew obj2;
            bool ret;

            if (true)
            {
                obj1 = new db_Zhang_InNew();
                // Runs the same query as Query_oByCond but keeps the whole mapped collection.
                ds = obj1.SelectByCond(cond);
                obj2 = new os_Zhang_InNew();
                ret = obj2.Mapping(ds);
                if (ret == true)
                {
                    return obj2;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

        }

        #endregion 
    }
}
