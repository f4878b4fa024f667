using System.Data;

namespace Parameters
{
    public partial class db_NowLib_serial
    {
        /// <summary>
        /// 在库(未停用)的序列号和它的商品、进价、采购单(视图 序列号库存明细);top 为 "top N" 或空,cond 以 " and ..." 接在后面
        /// </summary>
        public DataSet Get商品当前库存明细(string top, string cond)
        {
            return dbFunction.GetDataSet("select " + top + " * from 序列号库存明细 where 状态<>'停用' " + cond + " order by Goods_Name, Serial_No");
        }
    }
}
