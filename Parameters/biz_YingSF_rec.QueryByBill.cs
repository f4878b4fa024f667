/*
 * Finds the first payment record not reversed (已红冲 = 0) that has a detail row linked to the given
 * bill; ordering by 付款记录ID makes the lowest ID the one returned.
 */
using Frame;

namespace Parameters
{
    public partial class biz_YingSF_rec
    {
        /// <summary>
        /// 票的收付款记录(付款记录明细中关联此票的第一条未红冲记录)，没有时返回null
        /// </summary>
        public static o_YingSF_rec Query_oBy关联票ID(string str_票ID)
        {
            os_YingSF_rec os = Query_osByCond("已红冲 = 0 and 付款记录ID in (select 付款记录ID from YingSF_rec_detail where 关联票ID = "
                + DataType.int_from_obj(str_票ID).ToString() + ") order by 付款记录ID");
            return os == null ? null : os.objs[0];
        }
    }
}
