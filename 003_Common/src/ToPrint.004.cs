using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 企业账本的收入/支出凭证打印
    /// </summary>
    public static partial class ToPrint
    {
        /// <summary>
        /// 打印一笔收入或支出（费用记录ID）：日期、收支、经营分类、账户、金额、经办人、操作员、备注
        /// </summary>
        public static void print_收入支出打印(string str_费用记录ID)
        {
            o_FinanceRecord o = biz_FinanceRecord.Query_oByCond("费用记录ID = " + DataType.strToInt(str_费用记录ID));
            if (o == null)
                return;
            o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByID(o.资产分类ID.ToString());
            o_Finance_JingYing oJingYing = biz_Finance_JingYing.Query_oByID(o.经营分类ID.ToString());

            Frm_PrintBase oPrint = new Frm_PrintBase("收入支出", "收入支出", printType.prType_预览_打印);
            oPrint.SetPara("单号", o.费用记录ID);
            oPrint.SetPara("日期", o.日期.ToString("yyyy-MM-dd"));
            oPrint.SetPara("收入或支出", o.收入或支出);
            oPrint.SetPara("经营分类", oJingYing == null ? "" : oJingYing.名称);
            oPrint.SetPara("账户", oZiChan == null ? "" : oZiChan.名称);
            oPrint.SetPara("金额", o.金额.ToString("N2"));
            oPrint.SetPara("经办人", o.经办人);
            oPrint.SetPara("操作员", o.操作员);
            oPrint.SetPara("备注", o.备注);
            oPrint.ShowDialog();
        }
    }
}
