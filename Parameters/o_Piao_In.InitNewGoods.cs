using System;

namespace Parameters
{
    // o_Piao_In: a new bill of the new-goods stock-in editor (Frm_InLib_EditNew): of the given 入库方式, dated today, by
    // the operator signed in, flagged as a new-goods bill (新商品标志 1: the bill list opens it in that editor again).
    public partial class o_Piao_In
    {
        public void Init_Piao(string str_入库方式)
        {
            入库方式 = str_入库方式 ?? "";
            日期 = DateTime.Today;
            时间 = DateTime.Now;
            操作员 = Frame.global_Set.sNowOperatorName;
            新商品标志 = 1;
        }
    }
}
