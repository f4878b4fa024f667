// The payable ledger's own fields that its pieces use and none declares: the Boiled event's handler (l), the supplier
// it lists (_供应商ID), and the two frame settings its designer half sets (IsTab, Number).
namespace Finance
{
    public partial class FrmQ_往来记录_应付
    {
        private BoiledEventHandler l;

        private int _供应商ID;

        /// <summary>Opened as a tab of the main window (the designer sets false).</summary>
        public bool IsTab { get; set; }

        /// <summary>The frame's number of this form (set by the designer).</summary>
        public string Number { get; set; }
    }

    /// <summary>The base look of a list grid: read only, whole rows selected, no rows added or deleted by hand.</summary>
    static class common_grid
    {
        public static void SetGridBaseStyle(System.Windows.Forms.DataGridView dgv, bool isEdit)
        {
            dgv.ReadOnly = !isEdit;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.MultiSelect = false;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
