/*
 * POS views of the sales ticket: a state mapped onto draft, a checkout check and the
 * stock-reducing lines.
 */
using System.Data;

namespace Parameters
{
    public partial class o_Piao_Out
    {
        /// <summary>
        /// 前台销售(POS)的单据状态：“出库”“退货”都是还没收款的单据，在本程序里就是草稿票（退货由数量为负表示）
        /// </summary>
        public string As状态
        {
            get { return 票状态; }
            // The assigned value is ignored; setting either POS state stores the draft state.
            set { 票状态 = CommString.PiaoState_草稿; }
        }

        /// <summary>
        /// 结帐前检查：票还在、是草稿、有帐；票的品种数、销售金额、成本金额按帐重算后，票和帐的数据一致；返回空串表示可以结帐
        /// </summary>
        public string Check_结帐()
        {
            // Checks run against the saved ticket, not this object, so a ticket that was deleted
            // or is no longer a draft since it was loaded is refused.
            o_Piao_Out oSaved = biz_Piao_Out.Query_oByID(销售票ID.ToString());
            if (oSaved == null) return "销售票已经被删除了.";
            if (oSaved.票状态 != CommString.PiaoState_草稿) return "销售票[" + oSaved.单据号 + "]不是草稿,不能结帐.";
            if (ParamQuery.Table("select count(*) from 销售帐 where 销售票ID=@p0", 销售票ID.ToString()).Rows[0][0].ToString() == "0") return "销售票没有商品,不能结帐.";
            // Totals are recomputed before the consistency check, so the ticket and ledger are
            // compared after the update. A non-empty update result stops here.
            string str_更新 = new db_Piao_Out().do_更新销售票_品种数_成本金额_销售金额(销售票ID);
            if (str_更新 != "") return str_更新;
            return new db_Piao_Out().Check_票帐数据一致性(销售票ID);
        }

        /// <summary>
        /// 这张票要减去库存的商品（品名、规格、单位、数量），结帐前给收银员核对
        /// </summary>
        public DataTable _dt_getProduct
        {
            get
            {
                return ParamQuery.Table("select g.品名, g.规格, g.单位, z.数量 from 销售帐 z left join 商品基础档案 g on g.商品ID = z.商品ID"
                    + " where z.销售票ID=@p0 and g.不计算库存=0 order by z.销售帐ID", 销售票ID.ToString());
            }
        }
    }
}
