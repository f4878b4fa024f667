// The number of bills one payment record was made against (its detail rows), for the ledgers' notes and the void.
namespace Parameters
{
    public partial class db_YingSF_rec
    {
        public int GetPiaoCount(string str_付款记录ID)
        {
            int id;
            if (!int.TryParse(str_付款记录ID.Trim(), out id)) return 0;
            return dbFunction.GetIntValue("select count(*) from YingSF_rec_detail where 付款记录ID = " + id.ToString());
        }
    }
}
