using System;
using Frame;

namespace Parameters
{
    // db_Piao_In: the stock-in bill's table by the name the new-goods stock-in bill (Frm_InLib_EditNew) builds its IDs
    // from, and the log line of a new bill.
    public partial class db_Piao_In
    {
        public const string tb_PiaoName = "入库票";

        /// <summary>writes the log line of a bill just added (autoID: the ID the insert gave it); an ID other than the one
        /// the bill was given beforehand throws, so the caller's transaction leaves nothing half done</summary>
        public static void InsertPiao_InLog(o_Piao_In oPiaoIn, int autoID)
        {
            if (autoID != oPiaoIn.入库票ID)
                throw new Exception("入库票ID不一致：" + oPiaoIn.入库票ID + "/" + autoID);
            SaveLog.Write_Sql("新增入库票 " + autoID + " " + oPiaoIn.入库方式 + " " + oPiaoIn.票号 + " 操作员:" + oPiaoIn.操作员, SqlLogType.OK_Edit);
        }
    }
}
