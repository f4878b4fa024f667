/*
 * Copies the rows of a DataTable into plain objects. o_Zhang_In holds the fourteen columns of one
 * row as typed properties. os_Zhang_In.Mapping walks the first table of a DataSet, creates one
 * o_Zhang_In per row and calls that object's Mapping on the row. Every field starts at the default
 * set in the constructor, so a DBNull column leaves that default in place. Callers should read
 * objs only after Mapping returns true.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class o_Zhang_In
    {
        private int _入库帐ID;
        public int 入库帐ID
        {
            get { return _入库帐ID; }
            set { _入库帐ID = value; }

        }
        private int _入库票ID;
        public int 入库票ID
        {
            get { return _入库票ID; }
            set { _入库票ID = value; }
        }
        private int _商品ID;
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        private int _序号;
        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }
        private DateTime _时间;
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        private decimal _数量;
        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }
        private decimal _进价;
        public decimal 进价
        {
            get { return _进价; }
            set { _进价 = value; }
        }
        private decimal _金额;
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }
        private string _批号;
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        private decimal _副数量;
        public decimal 副数量
        {
            get { return _副数量; }
            set { _副数量 = value; }
        }
        private string _序列号;
        public string 序列号
        {
            get { return _序列号; }
            set { _序列号 = value; }
        }
        private DateTime _有效期;
        public DateTime 有效期
        {
            get { return _有效期; }
            set { _有效期 = value; }
        }
        private string _帐备注;
        public string 帐备注
        {
            get { return _帐备注; }
            set { _帐备注 = value; }
        }	
        private int _帐供应商ID;
        public int 帐供应商ID
        {
            get { return _帐供应商ID; }
            set { _帐供应商ID = value; }
        }

        /// <summary>
        /// Defaults are 0, empty strings and DateTime.MinValue. After Mapping, a field holding one
        /// of these values may come from a DBNull column or from a stored value that equals the
        /// default.
        /// </summary>
        public o_Zhang_In()
        {
            _入库帐ID = 0;
            _入库票ID = 0;
            _商品ID = 0;
            _序号 = 0;
            _时间 = DateTime.MinValue;
            _数量 = 0;
            _进价 = 0;
            _金额 = 0;
            _批号 = "";
            _副数量 = 0;
            _序列号 = "";
            _有效期 = DateTime.MinValue;
            _帐备注 = "";
            _帐供应商ID = 0;
        }
        
        /// <summary>
        /// Each non-null column is converted through its string form with int.Parse, decimal.Parse
        /// or DateTime.Parse. Text that doesn't parse throws FormatException, and a column name
        /// missing from the row's table makes the indexer throw ArgumentException. Fields assigned
        /// before the throw keep their new values.
        /// </summary>
        public void Mapping(DataRow dr)
        {

            if (dr["入库帐ID"] != DBNull.Value) { _入库帐ID = int.Parse(dr["入库帐ID"].ToString()); }
            if (dr["入库票ID"] != DBNull.Value) { _入库票ID = int.Parse(dr["入库票ID"].ToString()); }
            if (dr["商品ID"] != DBNull.Value) { _商品ID = int.Parse(dr["商品ID"].ToString()); }
            if (dr["序号"] != DBNull.Value) { _序号 = int.Parse(dr["序号"].ToString()); }
            if (dr["时间"] != DBNull.Value) { _时间 = DateTime.Parse(dr["时间"].ToString()); }
            if (dr["数量"] != DBNull.Value) { _数量 = decimal.Parse(dr["数量"].ToString()); }
            if (dr["进价"] != DBNull.Value) { _进价 = decimal.Parse(dr["进价"].ToString()); }
            if (dr["金额"] != DBNull.Value) { _金额 = decimal.Parse(dr["金额"].ToString()); }
            if (dr["批号"] != DBNull.Value) { _批号 = dr["批号"].ToString(); }
            if (dr["副数量"] != DBNull.Value) { _副数量= decimal.Parse(dr["副数量"].ToString()); }
            if (dr["序列号"] != DBNull.Value) { _序列号 = dr["序列号"].ToString(); }
            if (dr["有效期"] != DBNull.Value) { _有效期 = DateTime .Parse(dr["有效期"].ToString()); }
            if (dr["帐备注"] != DBNull.Value) { _帐备注 = dr["帐备注"].ToString(); }
            if (dr["帐供应商ID"] != DBNull.Value) { _帐供应商ID = int.Parse(dr["帐供应商ID"].ToString()); }
        }
    }

    public class os_Zhang_In
    {
        public o_Zhang_In[] objs;
        public bool isValid;	//操作完成后的状态标志，如出错则为错误状态-false;

        public os_Zhang_In()
        {
            objs = null;
            isValid = false;
        }

        /// <summary>
        /// Returns false when the DataSet is null, has no tables, or its first table has no rows.
        /// In those cases objs and isValid are left as they were, so a fresh instance keeps objs
        /// null. Only Tables[0] is read.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null) { return false; }
            if (ds.Tables.Count == 0) { return false; }
            if (ds.Tables[0].Rows.Count < 1) { return false; }

            // isValid is set before the loop, so it stays true even if a row's Mapping throws
            // partway through.
            isValid = true;
            DataTable dt = ds.Tables[0];
            int i;
            i = 0;
            // The array is sized to the row count, so objs[i] always matches dt.Rows[i]. For
            // example, three rows give an objs array of length 3.
            objs = new o_Zhang_In[dt.Rows.Count];
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Zhang_In();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
    
}
