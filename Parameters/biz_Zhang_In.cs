/*
 * Static business layer over db_Zhang_In that keeps no state between calls; each method builds a
 * fresh db_Zhang_In. Both Add overloads and both Modify overloads first run Check_obj and return
 * false without reaching the data layer when it fails. The delete methods pass their id or
 * condition straight through with no check. Each query method maps the DataSet from the data layer
 * into an os_Zhang_In through its Mapping method, then returns the whole set or its first object,
 * or null when mapping reports failure.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Parameters
{
    public class biz_Zhang_In
    {
        //内部方法 
        //1   验证参数对象的正确性
        internal static bool Check_obj(o_Zhang_In obj1)
        {
            // Validity rests entirely on Biz_Common.Check_Decimal类型值正确性, and its result decides
            // whether Add and Modify reach the database.
            return Biz_Common.Check_Decimal类型值正确性(obj1);
        }
        //2   添加
        public static bool Add(o_Zhang_In obj1)
        {
            db_Zhang_In dal = new db_Zhang_In();  
            bool returnValue;
            #region 标准校验代码
            // A failed check returns false, the same result as a failed insert, so callers cannot
            // tell the two apart from the return value.
            if (Check_obj(obj1))
            {
                returnValue = dal.Insert(obj1);
                return returnValue;
            }
            else
            {
                return false;
            }
            #endregion
        }
        //3    添加--算法型 输出参数：新增记录的编号
        public static bool Add(o_Zhang_In obj1, ref int autoID)
        {
            db_Zhang_In dal = new db_Zhang_In();  
            bool returnValue;
            if (Check_obj(obj1))
            {
                // autoID is passed by ref so dal.Insert can write the new record's number back;
                // when the check fails it keeps the caller's value.
                returnValue = dal.Insert(obj1, ref autoID);
                return returnValue;
            }
            else
            {
                return false;
            }
        }
        //4    修改
        public static bool Modify(o_Zhang_In obj1)
        {
            db_Zhang_In dal = new db_Zhang_In();  
            bool returnValue;
            if (Check_obj(obj1))
            {
                returnValue = dal.Update(obj1);
                return returnValue;
            }
            else
            {
                return false;
            }
        }

        //按字段列表修改
        public static bool Modify(o_Zhang_In obj1, string fieldList)
        {
            db_Zhang_In dal = new db_Zhang_In();
            bool returnValue;
            if (Check_obj(obj1))
            {
                // fieldList goes unchanged to dal.Update, which decides how it limits the columns
                // written.
                returnValue = dal.Update(obj1, fieldList);
                return returnValue;
            }
            else
            {
                return false;
            }
        }
        //5    用条件删除
        public static bool DeleteByCond(string cond)
        {
            db_Zhang_In dal = new db_Zhang_In();
            bool returnValue;
            // cond is forwarded as-is, with no Check_obj step, so the data layer alone decides
            // which rows are deleted.
            returnValue = dal.DeleteByCond(cond);
            return returnValue;
        }


        //1    用编号删除 
        public static bool Delete(string str_入库帐ID)
        {
            db_Zhang_In dal = new db_Zhang_In();  
            bool returnValue;
            returnValue = dal.Delete(str_入库帐ID);
            return returnValue;
        }
        //2    全部查询
        public static os_Zhang_In QueryAll()
        {
            db_Zhang_In dal = new db_Zhang_In();
            DataSet ds;
            os_Zhang_In os = new os_Zhang_In();
            bool isSuccess;
            ds = dal.SelectAll();
            isSuccess = os.Mapping(ds); // 结果集映射到业务对象集。
            if (isSuccess)
            {
                return os;
            }
            else
            {
                // A failed mapping yields null rather than an empty set, so callers must
                // null-check the result.
                return null;
            }
        }

        //3    根据编号查询 回传业务对象
        public static o_Zhang_In Query_oByID(string str_入库帐ID)
        {
            db_Zhang_In dal = new db_Zhang_In();  
            DataSet ds;
            os_Zhang_In os = new os_Zhang_In();
            bool isSuccess;
            ds = dal.SelectByID(str_入库帐ID );
            isSuccess = os.Mapping(ds); // 结果集映射到业务对象集。
            if (isSuccess)
            {
                // Only the first mapped object is returned; any further objects in the set are
                // ignored.
                return os.objs[0];
            }
            else
            {
                return null;
            }
        }
        //4   用条件查询 回传业务对象。
        public static o_Zhang_In Query_oByCond(string cond)
        {
            db_Zhang_In dal = new db_Zhang_In();
            DataSet ds;
            os_Zhang_In os = new os_Zhang_In();
            bool isSuccess;
            ds = dal.SelectByCond (cond);
            isSuccess = os.Mapping(ds); // 结果集映射到业务对象集。
            if (isSuccess)
            {
                // Only the first object matching cond is returned; Query_osByCond returns all of
                // them.
                return os.objs[0];
            }
            else
            {
                return null;
            }
        }
        //5   用条件查询 回传业务对象集
        public static os_Zhang_In Query_osByCond(string cond)
        {
            db_Zhang_In dal = new db_Zhang_In();
            DataSet ds;
            os_Zhang_In os = new os_Zhang_In();
            bool isSuccess;
            ds = dal.SelectByCond(cond);
            isSuccess = os.Mapping(ds); // 结果集映射到业务对象集。
            if (isSuccess)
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
