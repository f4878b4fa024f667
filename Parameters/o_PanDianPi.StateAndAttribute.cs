/*
 * Defines the stock-taking batch progress codes 1 to 5, the column names of the batch view, and a
 * computed total of book stock for the batch.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class o_PanDianPi
    {
        /// <summary>盘点进度:1 新建未盘,2 已录入盘点数,3 已录入复盘数,4 已修正库存,5 整理完毕</summary>
        public const int CONST_iState未盘 = 1;
        public const int CONST_i已盘 = 2;
        public const int CONST_i已报价 = 3;
        public const int CONST_i审核 = 4;
        public const int CONST_i整理完毕 = 5;

        /// <summary>
        /// 盘点批及其明细(视图 盘点明细_批)的列名
        /// </summary>
        public static class Attribute
        {
            public const string sID = "盘点批ID";
            public const string iID = "盘点批ID";
            public const string sPanDianID = "盘点ID";
            public const string sLibID = "仓库ID";
            public const string dAllBillQuantity = "库存数量";
        }

        /// <summary>
        /// 本批明细的账面(库存)数量合计
        /// </summary>
        public decimal dAllBillQuantity
        {
            get
            {
                // Runs a fresh query on every get, summing 库存数量 over the 盘点明细 rows whose 盘点批ID
                // equals this batch.
                DataSet ds = base_db.dbFunction.GetDataSet("SELECT sum(库存数量) FROM 盘点明细 WHERE 盘点批ID=" + 盘点批ID);
                // A null result, no table or no row gives 0 instead of throwing.
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    return 0;
                }
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
        }
    }
}
