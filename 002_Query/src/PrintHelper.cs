using System.Data;
using Common;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 查询窗体的单据打印
    /// </summary>
    internal static class PrintHelper
    {
        /// <summary>
        /// 打印一张采购订单:订单的明细和票头(报表模板 采购订单)
        /// </summary>
        public static void Print_采购订单(int int_订单票ID)
        {
            DataSet ds = new db_Zhang_In_Order().DoSearch(int_订单票ID.ToString());
            o_Piao_In_Order o = biz_Piao_In_Order.Query_oByID(int_订单票ID.ToString());
            Frm_PrintBase frm = new Frm_PrintBase("采购订单", "", printType.prType_预览_打印);
            if (o != null)
            {
                frm.SetPara("票号", o.票号);
                frm.SetPara("订单金额", o.订单金额);
            }
            frm.fill_From_DataTable(ds == null ? new DataTable() : ds.Tables[0]);
            frm.ShowDialog();
        }
    }
}
