namespace Common
{
    // FrmD_ChooseSupplier: the search text the new-goods stock-in bill (Frm_InLib_EditNew) hands it (what was typed in the
    // bill's supplier box); the list shows the suppliers it finds.
    public partial class FrmD_ChooseSupplier
    {
        public string sPIM
        {
            get { return txt_查询.Text; }
            set { txt_查询.Text = value ?? ""; }
        }
    }
}
