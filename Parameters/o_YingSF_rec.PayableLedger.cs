// What the payable/receivable ledgers (FrmQ_往来记录_应付) ask of a payment record: its state as the ledger shows it,
// whether it may be voided, and the void itself. A record is booked when it is saved (there is no audit step), so it is
// 已审核 until voided (已红冲 = 1: 已作废).
// Which of 付款记录's KillRecord_* a record needs is told by its 来源, but the payment forms write 来源 through the hidden
// string table; so the void here goes by what the record holds: a payment or receipt made against bills (its detail
// rows in YingSF_rec_detail) is voided with KillRecord_付款_应收应付 / KillRecord_收款_应收应付 (the bills owe again, the
// supplier's or customer's paid total and the account go back); a record with no bill (opening balance, prepayment)
// is refused here: the prepaid ledgers void prepayments, and an opening-balance payment can't be told apart.
namespace Parameters
{
    public partial class o_YingSF_rec
    {
        public string 状态
        {
            get { return this.已红冲 == 1 ? "已作废" : "已审核"; }
        }

        public string CheckInvalidate()
        {
            return Parameters.CaiWu.付款记录.isKillRecord(this);
        }

        public string Delete()
        {
            return new db_YingSF_rec().Delete(this.付款记录ID.ToString()) ? "" : "删除失败。";
        }

        public string Invalidate()
        {
            if (new db_YingSF_rec().GetPiaoCount(this.付款记录ID.ToString()) < 1)
                return "该记录没有对应的票，不能在此作废。";
            if (this.收款或付款 == "收款")
                return Parameters.CaiWu.付款记录.KillRecord_收款_应收应付(this);
            return Parameters.CaiWu.付款记录.KillRecord_付款_应收应付(this);
        }
    }
}
