/*
 * Holds one record's twelve values as typed fields, each exposed through a plain get/set property.
 * The object is filled either by setting those properties or by calling Mapping with a DataRow
 * whose column names match the property names. The constructor gives every field a default first,
 * so Mapping only overwrites the values whose column is not DBNull.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    ///  文件名: o_Zhang_To.cs
    ///  程序名: o_Zhang_To.cs
    ///  功能: 每一个数据集的 面向对象 封装
    /// </summary>
    ///
    public class o_Zhang_To
    {
        /// <summary>
        /// o_Zhang_To的构造函数
        /// </summary>
        /// 
        public o_Zhang_To()
        {
            // Numbers start at 0, 时间 at DateTime.MinValue and both strings at "", so a DBNull
            // column later leaves exactly these values.
            _调库帐ID =0 ;
            _调库票ID =0 ;
            _商品ID =0 ;
            _序号 =0 ;
            _时间 =DateTime.MinValue ;
            _数量 =0 ;
            _进价 =0 ;
            _金额 =0 ;
            _批号 ="";
            _副数量 =0 ;
            _序列号 ="";
            _帐供应商ID =0 ;
        }
        /// <summary>
        /// 从DataRow中更新的方法
        /// </summary>
        /// <param name="dr"></param>
        /// 
        public void Mapping(DataRow dr)
        {
            // Each column is turned into text and parsed back, so the row must contain all twelve
            // named columns or the indexer throws. The text must also parse under the current
            // culture: "3.0" in 调库帐ID makes int.Parse throw.
            if (dr["调库帐ID"] != DBNull.Value) _调库帐ID = int.Parse(dr["调库帐ID"].ToString());
            if (dr["调库票ID"] != DBNull.Value) _调库票ID = int.Parse(dr["调库票ID"].ToString());
            if (dr["商品ID"] != DBNull.Value) _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr["序号"] != DBNull.Value) _序号 = int.Parse(dr["序号"].ToString());
            // The stored DateTime is formatted with the current culture and parsed back with the
            // same culture.
            if (dr["时间"] != DBNull.Value) _时间 = DateTime.Parse(dr["时间"].ToString());
            // A decimal stored as 12.50 becomes "12.50" and parses back to 12.50, keeping its
            // scale.
            if (dr["数量"] != DBNull.Value) _数量 = decimal.Parse(dr["数量"].ToString());
            if (dr["进价"] != DBNull.Value) _进价 = decimal.Parse(dr["进价"].ToString());
            if (dr["金额"] != DBNull.Value) _金额 = decimal.Parse(dr["金额"].ToString());
            // String columns are copied as text with no parsing, so any value is accepted.
            if (dr["批号"] != DBNull.Value) _批号 = dr["批号"].ToString();
            if (dr["副数量"] != DBNull.Value) _副数量 = decimal.Parse(dr["副数量"].ToString());
            if (dr["序列号"] != DBNull.Value) _序列号 = dr["序列号"].ToString();
            if (dr["帐供应商ID"] != DBNull.Value) _帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
        }
        /// <summary>
        /// 调库帐ID
        /// </summary>
        private int _调库帐ID;
        /// <summary>
        /// Like every property in this class, it reads and writes the backing field directly with
        /// no checks.
        /// </summary>
        public int 调库帐ID
        {
            get { return _调库帐ID; }
            set { _调库帐ID = value; }
        }
        /// <summary>
        /// 调库票ID
        /// </summary>
        private int _调库票ID;
        public int 调库票ID
        {
            get { return _调库票ID; }
            set { _调库票ID = value; }
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        private int _商品ID;
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        private int _序号;
        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }
        /// <summary>
        /// 时间
        /// </summary>
        private DateTime _时间;
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        private decimal _数量;
        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }
        /// <summary>
        /// 进价
        /// </summary>
        private decimal _进价;
        public decimal 进价
        {
            get { return _进价; }
            set { _进价 = value; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        private decimal _金额;
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }
        /// <summary>
        /// 批号
        /// </summary>
        private string _批号;
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        /// <summary>
        /// 副数量
        /// </summary>
        private decimal _副数量;
        public decimal 副数量
        {
            get { return _副数量; }
            set { _副数量 = value; }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        private string _序列号;
        public string 序列号
        {
            get { return _序列号; }
            set { _序列号 = value; }
        }
        /// <summary>
        /// 帐供应商ID
        /// </summary>
        private int _帐供应商ID;
        public int 帐供应商ID
        {
            get { return _帐供应商ID; }
            set { _帐供应商ID = value; }
        }
    }
}
