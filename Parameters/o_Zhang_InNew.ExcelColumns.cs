namespace Parameters
{
    // A new-goods stock-in line as Frm_LoadExcel_新商品入库 reads it from an Excel sheet: the sheet's columns that the
    // line has no column of its own for (the shop, its region and area, the other prices, the discount, the supplier's
    // name and the quick code), kept with the line while the new-goods bill takes it over.
    public partial class o_Zhang_InNew
    {
        public string StoreCode { get; set; } = "";
        public string Region { get; set; } = "";
        public string Area { get; set; } = "";
        public decimal WholesalePrice { get; set; }
        public decimal MemberPrice { get; set; }
        public decimal DeliveryPrice { get; set; }
        public decimal CostPrice { get; set; }
        public decimal Discount { get; set; }
        public string Supplier { get; set; } = "";
        public int M_ProductName { get; set; }
    }
}
