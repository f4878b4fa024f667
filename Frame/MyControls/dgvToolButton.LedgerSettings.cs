// The settings the receivable ledger's designer half (FrmQ_往来记录_应收) gives its grid tool button: the texts,
// visibility and enabling of its add/copy/edit/remove/refresh entries and its name, kept as set.
namespace Frame.MyControls
{
    public partial class dgvToolButton
    {
        public bool AddEnabled { get; set; }
        public string AddText { get; set; }
        public bool AddVisible { get; set; }
        public bool CopyEnabled { get; set; }
        public string CopyText { get; set; }
        public bool CopyVisible { get; set; }
        public bool EditEnabled { get; set; }
        public string EditText { get; set; }
        public bool EditVisible { get; set; }
        public bool RemoveEnabled { get; set; }
        public string RemoveText { get; set; }
        public bool RemoveVisible { get; set; }
        public bool RequeryEnabled { get; set; }
        public string RequeryText { get; set; }
        public bool RequeryVisible { get; set; }
        public bool HasDropDownButtons { get; set; }
        public bool HasDropDownButtons02 { get; set; }
        public bool OneRowCopy { get; set; }
        public string Namestr { get; set; }
    }
}
