/*
 * Business layer for roles that wraps db_Role: every method builds a new db_Role, and Add, Modify
 * and Delete pass its boolean straight back with no exception handling.
 */
using System.Data;

namespace Parameters
{
    public class biz_Role
    {
        //构造函数
        public biz_Role() { }

        public static bool Add(o_Role obj1)
        {
            db_Role theDB = new db_Role();

            return theDB.Insert(obj1);
        }

        public static bool Modify(o_Role obj1)
        {
            db_Role theDB = new db_Role();

            return theDB.Update(obj1);
        }

        public static bool Delete(string str_ID_Value)
        {
            db_Role theDB = new db_Role();

            return theDB.Delete(str_ID_Value);
        }

        public static os_Role QueryAll()
        {
            db_Role theDB = new db_Role();
            DataSet theSet = theDB.SelectAll();

            os_Role outObj = new os_Role();
            if (outObj.Mapping(theSet))
                return outObj;
            return null;
        }

        /// <summary>
        /// Works like QueryAll but maps the DataSet from SelectByOperator, returning null when
        /// os_Role.Mapping reports failure.
        /// </summary>
        public static os_Role QueryByOperator(string strOperatorID)
        {
            db_Role theDB = new db_Role();
            DataSet theSet = theDB.SelectByOperator(strOperatorID);

            os_Role outObj = new os_Role();
            if (outObj.Mapping(theSet))
                return outObj;
            return null;
        }
    }
}
