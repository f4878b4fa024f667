namespace Stock.OutLib
{
    /// <summary>
    /// 销售单一行商品的数据：放在表格行的 Tag 中（Frm_OutLib_EditX 的 dgv_Main）
    /// </summary>
    public class Row_Data
    {
        /// <summary>
        /// 商品信息
        /// </summary>
        public global::Parameters.o_Goods oGoods;

        /// <summary>
        /// 这批货的信息（库存批次）
        /// </summary>
        public global::Parameters.o_NowLib oNowLib;

        /// <summary>
        /// 保存后的销售帐信息（销售帐ID、销售票ID）
        /// </summary>
        public global::Parameters.o_Zhang_Out oZhang信息;

        /// <summary>
        /// 这一行的序列号
        /// </summary>
        public string str_序列号;

        /// <summary>
        /// 系统标记：赠品、序号、要不要保存
        /// </summary>
        public 系统标记 o系统标记;

        public Row_Data()
        {
            oGoods = new Parameters.o_Goods();
            oNowLib = new Parameters.o_NowLib();
            oZhang信息 = new Parameters.o_Zhang_Out();
            o系统标记 = new 系统标记();
        }

        /// <summary>
        /// 一行的系统标记
        /// </summary>
        public class 系统标记
        {
            /// <summary>
            /// 1 = 赠品
            /// </summary>
            public int 赠品标记;

            /// <summary>
            /// 行的顺序号
            /// </summary>
            public int 序号;

            /// <summary>
            /// 这一行保存时要做什么（新增、保存 ...）
            /// </summary>
            public string 要保存吗;
        }
    }
}
