/*
 * Totals a product's quantity on 入库票 that are not yet 已审核, optionally narrowed by warehouse
 * conditions written by the caller.
 */
namespace Parameters
{
    public partial class db_Piao_In
    {
        /// <summary>
        /// 商品在还没审核的入库票上的数量（已开票、未入库），可按仓库过滤（house_id、lib_id 都是入库票的仓库ID）
        /// </summary>
        public decimal Fuc_Commom_GetOnlyOneValue(string str_商品ID, string str_仓库条件1, string str_仓库条件2)
        {
            int id;
            // A 商品ID that is not a number returns 0 without running a query.
            if (!int.TryParse(str_商品ID, out id)) return 0;
            // house_id and lib_id both expose the same 仓库ID, so either warehouse condition may
            // name either one. Both conditions are appended exactly as given and must start with "
            // and" or be empty. isnull makes the sum 0 when nothing matches.
            string sql = "select isnull(sum(数量),0) from (select z.数量, z.商品ID, p.仓库ID as house_id, p.仓库ID as lib_id"
                + " from device_Zhang_In z inner join 入库票 p on p.入库票ID = z.入库票ID where p.票状态 <> '已审核') x"
                + " where 商品ID=" + id + str_仓库条件1 + str_仓库条件2;
            System.Data.DataSet ds = dbFunction.GetDataSet(sql);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return 0;
            return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
        }
    }
}
