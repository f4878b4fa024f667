namespace Stock
{
    public partial class Frm_InLib_Edit
    {
        /// <summary>the bill the window works on (the purchase order list reads it back when the window closes)</summary>
        public Parameters.o_Piao_In oPiaoIn
        {
            get { return _oPiaoIn; }
        }
    }
}
