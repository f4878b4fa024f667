/*
 * Holds one record from a data row: eleven public properties, each backed by a private field, get
 * type defaults in the constructor. Mapping then overwrites them from the DataRow columns of the
 * same names. Mapping skips DBNull columns. Those fields keep their prior values, which on a new
 * object are the constructor defaults.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_JiFen_DuiXian
    {
        public int 兑现记录ID { get { return _兑现记录ID; } set { _兑现记录ID = value; } }
        private int _兑现记录ID;
        public int 顾客ID { get { return _顾客ID; } set { _顾客ID = value; } }
        private int _顾客ID;
        public DateTime 日期 { get { return _日期; } set { _日期 = value; } }
        private DateTime _日期;
        public decimal 消耗积分 { get { return _消耗积分; } set { _消耗积分 = value; } }
        private decimal _消耗积分;
        public decimal 积分余额 { get { return _积分余额; } set { _积分余额 = value; } }
        private decimal _积分余额;
        public string 兑现商品 { get { return _兑现商品; } set { _兑现商品 = value; } }
        private string _兑现商品;
        public int 兑现商品ID { get { return _兑现商品ID; } set { _兑现商品ID = value; } }
        private int _兑现商品ID;
        public string 操作员 { get { return _操作员; } set { _操作员 = value; } }
        private string _操作员;
        public string 备注 { get { return _备注; } set { _备注 = value; } }
        private string _备注;
        public string 积分兑现或积分调整 { get { return _积分兑现或积分调整; } set { _积分兑现或积分调整 = value; } }
        private string _积分兑现或积分调整;
        public int 销售票ID { get { return _销售票ID; } set { _销售票ID = value; } }
        private int _销售票ID;

        //构造函数。在创建一个对象时先预先做的工作 
        public o_JiFen_DuiXian()
        {
            _兑现记录ID = 0;
            _顾客ID = 0;
            // DateTime.MinValue marks the date as unset, and it stays that way if the 日期 column is
            // DBNull.
            _日期 = DateTime.MinValue;
            _消耗积分 = 0;
            _积分余额 = 0;
            // Strings start empty rather than null, so a DBNull column still reads back as "".
            _兑现商品 = "";
            _兑现商品ID = 0;
            _操作员 = "";
            _备注 = "";
            _积分兑现或积分调整 = "";
            _销售票ID = 0;
        }

        /// <summary>
        /// 按指定DataRow的字段类型从DataRow中取值
        /// </summary>
        /// <param name="dr">DataRow</param>
        public void Mapping(DataRow dr)
        {
            // Every column named here must exist in the row's table, since the DataRow indexer
            // throws ArgumentException for an unknown name.
            if (dr["兑现记录ID"] != DBNull.Value)
            {
                // The value goes through its string form and is parsed again, so any column whose
                // text is an integer works. Text such as "12.5" throws FormatException.
                _兑现记录ID = int.Parse(dr["兑现记录ID"].ToString());
            }
            if (dr["顾客ID"] != DBNull.Value)
            {
                _顾客ID = int.Parse(dr["顾客ID"].ToString());
            }
            if (dr["日期"] != DBNull.Value)
            {
                // Both ToString and DateTime.Parse use the current culture, so the date text
                // round-trips within one culture.
                _日期 = DateTime.Parse(dr["日期"].ToString());
            }
            if (dr["消耗积分"] != DBNull.Value)
            {
                // The decimal text is parsed back exactly, for example "3.50" becomes 3.50m.
                _消耗积分 = decimal.Parse(dr["消耗积分"].ToString());
            }
            if (dr["积分余额"] != DBNull.Value)
            {
                _积分余额 = decimal.Parse(dr["积分余额"].ToString());
            }
            if (dr["兑现商品"] != DBNull.Value)
            {
                _兑现商品 = dr["兑现商品"].ToString();
            }
            if (dr["兑现商品ID"] != DBNull.Value)
            {
                _兑现商品ID = int.Parse(dr["兑现商品ID"].ToString());
            }
            if (dr["操作员"] != DBNull.Value)
            {
                _操作员 = dr["操作员"].ToString();
            }
            if (dr["备注"] != DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
            if (dr["积分兑现或积分调整"] != DBNull.Value)
            {
                _积分兑现或积分调整 = dr["积分兑现或积分调整"].ToString();
            }
            if (dr["销售票ID"] != DBNull.Value)
            {
                _销售票ID = int.Parse(dr["销售票ID"].ToString());
            }
        }

    }
}
