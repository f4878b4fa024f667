/*
 * Opens a preview-and-print window and fills its detail records from the given table.
 */
using System.Data;
using Common;

namespace DataQuery
{
    /// <summary>
    /// 查询结果的打印窗口:报表名也是模板名,明细是查询得到的表
    /// </summary>
    public class FrmQPrint : Frm_PrintBase
    {
        public FrmQPrint(DataTable dt, string str_报表名称)
            : base(str_报表名称, str_报表名称, printType.prType_预览_打印)
        {
            fill_From_DataTable(dt);
        }
    }
}
