using Frame;
using Parameters;

namespace Finance
{
    /// <summary>The cash book's lookups (Frm_FinanceRecord): a record by its number, the income or expense categories.</summary>
    public static class o_Const
    {
        /// <summary>The cash-book record (o_FinanceRecord) of that 费用记录ID, or null.</summary>
        public static object 取财务记录(string str_费用记录ID)
        {
            return biz_FinanceRecord.Query_oByCond("费用记录ID = " + DataType.int_from_obj(str_费用记录ID).ToString());
        }

        /// <summary>The business categories in use of a kind ("收入" or "支出"), in their order (os_Finance_JingYing), or null.</summary>
        public static object 取值(string str_收入或支出)
        {
            return biz_Finance_JingYing.Query_osByCond("收入或支出 = '" + str_收入或支出.Replace("'", "''") + "' and 已停用 = 0 order by 序号, 经营分类ID");
        }

        /// <summary>The logged-in operator (his ID), as the rights check takes him.</summary>
        public static string 登陆凭证
        {
            get { return global_Set.sNowOperatorID; }
        }
    }
}
