namespace Stock
{
    // Frm_InLib_EditNew (new-goods stock-in): what the list (Frm_InLib) sets on it before it shows it.
    public partial class Frm_InLib_EditNew
    {
        public string _PiaoType;
        public string _WindowState;
        public string _PiaoInID;
    }
}
