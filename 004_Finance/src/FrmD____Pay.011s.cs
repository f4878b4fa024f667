namespace Finance
{
    /// <summary>
    /// The checkout dialog's inputs and result as the POS (Frm_LibPOS.10.cs) sets and reads them: the amount due, the
    /// customer, the bill kind, date and ID, the POS flag, and the payment it hands back (stru_销售收款, which the caller
    /// audits with Save). The same fields stand in FrmD____Pay.cs with the dialog's body, out of the build here; drop this
    /// file when that piece builds.
    /// </summary>
    public partial class FrmD_销售_Pay
    {
        public decimal _YingShouFuJinE;
        public Parameters.o_Customer _oCustomer;
        public string _PiaoType = "";
        public System.DateTime _日期 = System.DateTime.Now.Date;
        public int _票ID;
        public bool _IS_POS销售;
        public Parameters.XiaoShou.stru_销售收款参数集 stru_销售收款;
        public bool _IsPrint;
    }
}
