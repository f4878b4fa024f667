/*
 * Wraps db_Supplier for supplier records: each static method creates its own db_Supplier, runs one
 * database call and passes back the result or maps the returned DataSet into o_Supplier objects
 * through os_Supplier. 保存供应商 is the main entry point. It validates a supplier, rejects duplicate
 * names, clears the old default when needed, and then either updates or inserts. The class holds
 * no state between calls, so the only ordering that matters is the order of steps inside 保存供应商.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using Frame;

namespace Parameters
{
    public class biz_Supplier
    {
        public static bool UpdateDefaultValueForTable()
        {
            db_Supplier m_oLocalDB = new db_Supplier();

           return  m_oLocalDB.UpdateDefaultValueForTable();
        }
        public static o_Supplier  GetDefaultSupplier()
        {
            db_Supplier m_oLocalDB = new db_Supplier();


           // Returns the first supplier whose 默认供应商 flag is 1, or null when the mapping fails.
           return   Query_oByCond("默认供应商=1");
        
        
        }
        /// <summary>
        /// Joins every 供应商分类 value with a comma placed before each one, so rows "A" and "B" give
        /// ",A,B". A null DataSet or one with no rows gives "".
        /// </summary>
        public static string  getSupplierType()
{
string sStr="";
DataSet ds;

var m_oLocalDB = new db_Supplier();

System.Int32 i = 0;
ds = m_oLocalDB.Select_供应商分类();
while (true)
 {
// The null check runs before any indexing, so a null DataSet ends the loop instead of being read.
if (ds == null || i >= ds.Tables[0].Rows.Count)
    {
        break;
    }
sStr = sStr + "," + ds.Tables[0].Rows[i]["供应商分类"].ToString();

i++;
 }

return sStr;
}
        /// <summary>
        /// 主要意义是用来quickview的。
        /// </summary>
        /// <param name="Cond_修改值"></param>
        /// <param name="str_供应商ID"></param>
        /// <returns></returns>
        public static bool Update_供应商(string Cond_修改值, string str_供应商ID)
        {

            db_Supplier m_oDBLocal = new db_Supplier();

            return m_oDBLocal.Update_供应商(Cond_修改值, str_供应商ID);
        }

        /// <summary>
        /// 保存或更新供应商，返回 ""表示保存成功
        /// </summary>
        /// <param name="saveSupplier"></param>
        /// <param name="Int_供应商ID"></param>
        /// <returns></returns>
        public static string 保存供应商(o_Supplier saveSupplier, ref int Int_供应商ID)
        {

            if (saveSupplier == null)
            {

                return "保存供应商错误：供应商不能为空！";
            }
            if (string.IsNullOrEmpty(saveSupplier.名称))
            {

                return "保存供应商错误：供应商名称不能为空！";
            }

            if (saveSupplier.采购折扣 <= 0)
            {
                return "保存供应商错误：采购折扣不能大于1！";
            }

            // Single quotes in the name are doubled before going into the condition text.
            // Excluding the supplier's own ID lets an update keep its current name while still
            // catching another record with the same name.
            o_Supplier oResult0 = Query_oByCond("名称='" + saveSupplier.名称.Replace("'", "''") + "' and 供应商ID<>" + saveSupplier.供应商ID.ToString());
            if (oResult0 != null)
            {
                return "保存供应商错误：供应商名称已存在！";
            }

            //如果保存的是默认供应商，则要将其他的默认供应商全设为0
            if (saveSupplier.默认供应商 == 1)
            {
                // The reset runs before the supplier is written, so clearing the flag on existing
                // rows cannot undo the 1 being saved here. It runs only when some default already
                // exists.
                o_Supplier oDefault = Query_oByCond("默认供应商=1");
                if (oDefault != null)
                {
                    UpdateDefaultValueForTable();
                }
            }

            // A nonzero ID means the record already exists, so only the listed columns are
            // updated. An ID of 0 means a new record is inserted.
            if (saveSupplier.供应商ID != 0)
            {
                if (!Modify(saveSupplier, "名称,拼音码,供应商分类,地址,账号,联系人,联系电话,联系电话2,税号,采购折扣,供应商备注,已停用,默认供应商,默认资产分类ID"))
                {
                    return "更新供应商错误：更新失败！";
                }
            }
            else
            {
                // On the isApp path the insert does not return an ID, so Int_供应商ID keeps the
                // caller's value. Otherwise Int_供应商ID receives the ID generated by the insert.
                if (Frame.global_Set.isApp)
                {
                    if (!Add(saveSupplier))
                    {
                        return "保存供应商错误：没有捕获到具体的错误，请联系开发人员！";
                    }
                }
                else
                {
                    if (!Add(saveSupplier, ref Int_供应商ID))
                    {
                        return "保存供应商错误：没有捕获到具体的错误，请联系开发人员！";
                    }
                }
            }

            // An empty string means success; every failure returns a non-empty message.
            return "";
        }



        public biz_Supplier()
        {
        }














#region 增删改查   Select,Insert,Update, Delete, 
/// <summary>
/// 添加供应商
/// </summary>
/// <param name="obj1"></param>
/// <returns></returns>
public static bool Add(o_Supplier obj1)
{
            db_Supplier m_oLocalDB = new db_Supplier();
            return m_oLocalDB.Insert(obj1);
}


        public static bool Add(o_Supplier obj1, ref Int32 autoID)
        {
            db_Supplier m_oLocalDB = new db_Supplier();
            return m_oLocalDB.Insert(obj1, ref autoID);
        }
        public static bool Modify(o_Supplier obj1)
        {
            db_Supplier m_oLocalDB = new db_Supplier();
            return m_oLocalDB.Update(obj1);
        }
        public static bool Modify(o_Supplier obj1, string fieldList)
        {
            db_Supplier m_oLocalDB = new db_Supplier();
            return m_oLocalDB.Update(obj1, fieldList);
        }
        public static bool Delete(string str_供应商ID)
        {
            db_Supplier m_oLocalDB = new db_Supplier();
            return m_oLocalDB.Delete(str_供应商ID);
        }

        public static os_Supplier QueryAll()
        {
            
            db_Supplier m_oLocalDB = new db_Supplier();

            DataSet m_ds = m_oLocalDB.SelectAll();
            os_Supplier m_oResult = new os_Supplier();
            // QueryAll returns null instead of an empty list whenever Mapping reports false.
            if (m_oResult.Mapping(m_ds))
                return m_oResult;
            else return null;

        }
        public static o_Supplier Query_oByID(string str_供应商ID)
        {
            db_Supplier m_oLocalDB = new db_Supplier();
            DataSet m_ds = m_oLocalDB.SelectByID(str_供应商ID);
            os_Supplier m_oResult = new os_Supplier();

            // Only the first mapped object is returned, even if the lookup produced more than one
            // row.
            if (m_oResult.Mapping(m_ds))
                return m_oResult.objs[0];
            else return null;
        }
        public static o_Supplier Query_oByCond(string cond)
        {
            db_Supplier m_oLocalDB = new db_Supplier();
            DataSet m_ds = m_oLocalDB.SelectByCond(cond);
            os_Supplier m_oResult = new os_Supplier();

            // The condition text goes to SelectByCond as given, so callers must escape any values
            // they place in it. The first match is returned, or null when mapping fails.
            if (m_oResult.Mapping(m_ds))
                return m_oResult.objs[0];
            else return null;
        }
        public static os_Supplier Query_osByCond(string cond)
        {
            db_Supplier m_oLocalDB = new db_Supplier();
            DataSet m_ds = m_oLocalDB.SelectByCond(cond);
            os_Supplier m_oResult = new os_Supplier();

            if (m_oResult.Mapping(m_ds))
                return m_oResult;
            else return null;
        }
#endregion

    }
}
