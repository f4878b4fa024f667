/*
 * Business layer for operator–role links: each static method creates a fresh db_OperatorRole and
 * forwards the call, returning its boolean, or for QueryAll mapping the returned DataSet into an
 * os_OperatorRole.
 */
using System;
using System.Data;

namespace Parameters
{
    public class biz_OperatorRole
    {
        private static int ErrNum_PRIMARY_KEY = -2147217873;

        public biz_OperatorRole() { }

        #region 添加

        public static bool Add(o_OperatorRole obj1)
        {
            db_OperatorRole theDB = null;

            theDB = new db_OperatorRole();

            bool resultSuccess = false;

            try
            {
                resultSuccess = theDB.Insert(obj1);
            }
            catch (Exception ex)
            {
                // If the insert fails with the error number held in ErrNum_PRIMARY_KEY, Add
                // returns false instead of throwing; any other exception is rethrown to the
                // caller.
                if (biz_Right.GetExceptionNum(ex) == ErrNum_PRIMARY_KEY)
                {
                    return false;
                }
                else
                {
                    throw ex;
                }
            }
            return resultSuccess;
        }
        #endregion

        #region 修改

        public static bool Modify(o_OperatorRole obj1)
        {
            db_OperatorRole theDB = new db_OperatorRole();

            return theDB.Update(obj1);
        }
        #endregion

        #region 删除

        public static bool Delete(string strRoleID, string strOperatorID)
        {
            db_OperatorRole theDB = new db_OperatorRole();

            return theDB.Delete(strRoleID, strOperatorID);
        }
        #endregion

        public static os_OperatorRole QueryAll()
        {
            db_OperatorRole theDB = new db_OperatorRole();
            DataSet theSet = theDB.SelectAll();

            os_OperatorRole outObj = new os_OperatorRole();
            // A failed mapping gives null rather than an empty object, so callers must check for
            // null.
            if (outObj.Mapping(theSet))
                return outObj;
            return null;
        }
    }
}
