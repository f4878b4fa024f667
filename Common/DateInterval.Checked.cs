namespace Common
{
    public partial class DateInterval
    {
        /// <summary>The range is in use (the payable ledger's designer sets it; the ledger always filters by date).</summary>
        public bool Checked { get; set; }
    }
}
