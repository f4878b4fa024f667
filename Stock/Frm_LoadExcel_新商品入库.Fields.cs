using Parameters;

namespace Stock
{
    // Frm_LoadExcel_新商品入库: the fields its pieces use and no piece declares.
    public partial class Frm_LoadExcel_新商品入库
    {
        /// <summary>what the imported lines are for (the constructor sets 新商品入库)</summary>
        public Enum_库存初始化方式 _enum_库存初始化方式;

        /// <summary>the lines built by 导入数据, for the new-goods stock-in bill that opened the form</summary>
        public o_Zhang_InNew[] _oZhangInNews;

        private Frame.Frm_进度条 _frm_进度条;

        /// <summary>the class picker, kept open beside the form (its confirm sets every line's class)</summary>
        private Common.FrmD_SelectGoodsType _FrmD_SelectType;
    }
}
