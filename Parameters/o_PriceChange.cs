/*
 * Holds one price-change record: each column is a private field exposed through a get/set
 * property. The constructor gives every field a default of 0, an empty string or
 * DateTime.MinValue. Mapping copies one DataRow into the fields and skips DBNull columns, so a
 * null column leaves that field at its default or earlier value.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Parameters
{
    public class o_PriceChange
    {
        /// <summary>
        /// Marked as the key; it stays 0 until set or mapped.
        /// </summary>
        int _调价记录ID;//(Key)
        public int 调价记录ID
        {
            get { return _调价记录ID; }
            set { _调价记录ID = value; }
        }
        int _商品ID;
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        string _操作员;
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        DateTime _日期;
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }
        DateTime _时间;
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        decimal _当时金额;
        public decimal 当时金额
        {
            get { return _当时金额; }
            set { _当时金额 = value; }
        }
        decimal _当时数量;
        public decimal 当时数量
        {
            get { return _当时数量; }
            set { _当时数量 = value; }
        }
        decimal _调前进价;
        public decimal 调前进价
        {
            get { return _调前进价; }
            set { _调前进价 = value; }
        }
        decimal _调后进价;
        public decimal 调后进价
        {
            get { return _调后进价; }
            set { _调后进价 = value; }
        }
        string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        //以上段落为组成对象的属性   
        //以下段落为对象的基本方法
        public o_PriceChange()
        {
            _调价记录ID = 0;
            _商品ID = 0;
            _操作员 = "";
            // DateTime is a value type and cannot be null, so MinValue is what remains when no
            // date is mapped.
            _日期 = System.DateTime.MinValue;
            _时间 = System.DateTime.MinValue;
            _当时金额 = 0;
            _当时数量 = 0;
            _调前进价 = 0;
            _调后进价 = 0;
            _备注 = "";
        }
        //以下段落为业务逻辑
        public void  Mapping(DataRow dr)
        {
            // Every column named here must exist in dr's table, or the DataRow indexer throws; the
            // DBNull check only covers a present column holding null.
            if (dr["调价记录ID"] != System.DBNull.Value)
            {
            // The value is turned into text and parsed back, so a value whose text form does not
            // parse as an int throws FormatException instead of being skipped.
            _调价记录ID = int.Parse (dr["调价记录ID"].ToString());
            }
            if (dr["商品ID"] != System.DBNull.Value)
            {
                _商品ID = int.Parse (dr["商品ID"].ToString());
            }
            if (dr["操作员"] != System.DBNull.Value)
            {
            _操作员 = dr["操作员"].ToString();
            }
            if (dr["日期"] != System.DBNull.Value)
            {
              // Dates go through their text form and DateTime.Parse; text that DateTime.Parse
              // cannot read throws FormatException.
              _日期  = DateTime.Parse (dr["日期"].ToString());
            }
            if (dr["时间"] != System.DBNull.Value)
            {
              _时间  = DateTime.Parse (dr["时间"].ToString());
            }
            if (dr["当时金额"] != System.DBNull.Value)
            {
              _当时金额  = decimal.Parse (dr["当时金额"].ToString());
            }
            if (dr["当时数量"] != System.DBNull.Value)
            {
              _当时数量  = decimal.Parse(dr["当时数量"].ToString());
            }
            if (dr["调前进价"] != System.DBNull.Value)
            {
              _调前进价  = decimal.Parse (dr["调前进价"].ToString());
            }
            if (dr["调后进价"] != System.DBNull.Value)
            {
              _调后进价  = decimal.Parse (dr["调后进价"].ToString());
            }
            if (dr["备注"] != System.DBNull.Value)
            {
              // 备注 and 操作员 are copied as text without parsing, so any non-null value is accepted.
              _备注 = dr["备注"].ToString();
            }
        }
    }
}
