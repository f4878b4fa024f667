// Frame.Login: the place (shop) the operator is logged in at, as the stock forms read it (Login.oT_Base_Site.s_编码).
// A shop here is one account set, so its code is the name of the account set the program is connected to.
namespace Frame
{
    public static partial class Login
    {
        public class T_Base_Site
        {
            public string s_编码
            {
                get
                {
                    Database.DBConnect db = Database.base_db.dbFunction;
                    return db == null || db.conMsg == null ? "" : db.conMsg.sIniDataBase;
                }
            }
        }

        public static readonly T_Base_Site oT_Base_Site = new T_Base_Site();
    }
}
