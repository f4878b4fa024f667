using System.Data;
using Frame;

namespace Parameters
{
    public partial class db_YingSF_rec
    {
        /// <summary>
        /// 一个供应商的应付往来，按日期：期初欠款、审核过的入库票（入库金额）、未红冲的付款记录（付款、结欠优惠）；
        /// 列 来往单位ID 日期 原因 期初金额 入库金额 付款方式 付款 结欠优惠 余额（余额由调用者逐行累计）
        /// </summary>
        public DataSet GetOneIDRec(string str_供应商ID)
        {
            int id = DataType.strToInt(str_供应商ID);
            string sql =
                "SELECT * FROM ("
                + " SELECT s.[供应商ID] AS [来往单位ID], NULL AS [日期], '期初' AS [原因], s.[期初欠款额] AS [期初金额], 0 AS [入库金额], '' AS [付款方式], 0 AS [付款], 0 AS [结欠优惠], 0.0 AS [余额], 0 AS [序]"
                + " FROM [供应商资料] s WHERE s.[供应商ID] = " + id
                + " UNION ALL SELECT p.[供应商ID], p.[日期], '入库 ' || p.[票号], 0, p.[入库金额], '', 0, 0, 0, 1"
                + " FROM [入库票] p WHERE p.[供应商ID] = " + id + " AND p.[票状态] = '已审核'"
                + " UNION ALL SELECT y.[单位ID], y.[日期], y.[来源], 0, 0, y.[付款方式], y.[金额], y.[优惠额], 0, 2"
                + " FROM [ysView] y WHERE y.[单位ID] = " + id + " AND y.[收款或付款] = '付款' AND ifnull(y.[已红冲], 0) = 0"
                + ") ORDER BY [序] = 0 DESC, [日期], [序]";
            return dbFunction.GetDataSet(sql);
        }
    }
}
