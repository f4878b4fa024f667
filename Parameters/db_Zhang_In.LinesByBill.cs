using System.Data;
using System.Globalization;

namespace Parameters
{
    public partial class db_Zhang_In
    {
        /// <summary>a stock-in bill's lines in their order, with the goods' code, name, barcode, brand, unit, size, class
        /// name, second unit and remark (the columns of the stock-in editors' grid)</summary>
        public DataSet GetDataSetByInPiaoID(string InPiaoID)
        {
            string sql = "SELECT z.[序号], z.[入库帐ID], z.[入库票ID], z.[商品ID], '' AS [空白], g.[商家编码], g.[品名], z.[数量],"
                + " g.[条码], g.[品牌], g.[单位], g.[规格], ifnull(c.[名称], '') AS [分类], z.[进价], z.[金额], z.[副数量], g.[副单位],"
                + " g.[商品备注], z.[帐备注] AS [备注]"
                + " FROM [device_Zhang_In] z LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]"
                + " LEFT JOIN [商品的分类] c ON c.[分类编号] = g.[分类编号] AND g.[分类编号] <> ''"
                + " WHERE z.[入库票ID] = " + int.Parse(InPiaoID, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)
                + " ORDER BY z.[序号], z.[入库帐ID]";
            return dbFunction.GetDataSet(sql);
        }
    }
}
