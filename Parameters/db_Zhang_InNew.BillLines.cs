using System.Data;

namespace Parameters
{
    // db_Zhang_InNew: a new-goods stock-in bill's lines (入_账_主) with the columns the bill's grid reads
    // (Frm_InLib_EditNew.Read_Zhang_To_Dgv): the class name, the line's remark as 商品备注, 商品资料 empty.
    public partial class db_Zhang_InNew
    {
        public DataSet 购入帐(string str_入库票ID)
        {
            string sql = "SELECT z.*, ifnull(c.[名称], '') AS [分类], z.[帐备注] AS [商品备注], '' AS [商品资料]"
                + " FROM [入_账_主] z LEFT JOIN [商品的分类] c ON c.[分类编号] = z.[分类编号] AND z.[分类编号] <> ''"
                + " WHERE z.[入库票ID] = " + Frame.DataType.int_from_obj(str_入库票ID)
                + " ORDER BY z.[序号], z.[入库帐ID]";
            return dbFunction.GetDataSet(sql);
        }
    }
}
