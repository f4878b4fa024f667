using System.Data;
using Frame;
using Frame.Database;

namespace Stock
{
    // The signed-in operator as the new-goods stock-in bill (Frm_InLib_EditNew) asks of it: the role (Operator.RoleID of
    // global_Set.sNowOperatorID) and whether the bill's grid shows its extended column (the server setting 采购入库 /
    // 显示扩展列, off unless set).
    public static class LoginInfo
    {
        public static string UserRole
        {
            get
            {
                DataSet ds = base_db.dbFunction.GetDataSet("select RoleID from Operator where OperatorID = '"
                    + (global_Set.sNowOperatorID ?? "").Replace("'", "''") + "'");
                if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return "";
                return ds.Tables[0].Rows[0][0].ToString();
            }
        }

        public static bool IsShowExtendColumn
        {
            get { return Public_Method.GetServerSettingValue_Bool("采购入库", "显示扩展列", false); }
        }
    }
}
