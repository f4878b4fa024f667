// What the receivable ledger (FrmQ_往来记录_应收) asks of a receipt record: its ID and kind, whether the bills it
// paid still owe (o_YingSF_值 1), the sales bills it paid (the document to void first) and the document a write-off
// (冲账) offsets.
namespace Parameters
{
    public partial class o_YingSF_rec
    {
        public int ID
        {
            get { return this.付款记录ID; }
        }

        /// <summary>记录的类别（来源）</summary>
        public string _类型
        {
            get { return this.来源; }
        }

        /// <summary>1：所收的销售票还有欠款（未结款）；否则 0</summary>
        public int o_YingSF_值
        {
            get { return new db_YingSF_rec().Count_欠款销售票(this.付款记录ID) > 0 ? 1 : 0; }
        }

        /// <summary>所收的销售票ID（逗号分隔），没有时为空</summary>
        public string _销售票ID
        {
            get { return new db_YingSF_rec().Get_销售票IDs(this.付款记录ID); }
        }

        /// <summary>冲账记录冲的单据号</summary>
        public string _冲账单号
        {
            get { return this.单据号 ?? ""; }
        }
    }
}
