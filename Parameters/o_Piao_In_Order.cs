/*
 * Holds the thirteen values of one record as private fields behind plain get/set properties, and
 * fills them from a DataRow whose column names match the property names. The constructor sets
 * every field to a neutral default (0, empty string, DateTime.MinValue, 0.0M). Mapping then
 * overwrites only the columns that are not DBNull, so a null column keeps its default instead of
 * becoming null. Numeric and date columns are converted by turning the cell into text and parsing
 * that text back.
 */
using System;
using System.Data;

namespace Parameters
{
    /*****************************

    方法参数实体类

    *****************************/
    public class o_Piao_In_Order
    {
        private int _订单票ID;
        private string _票号;
        private int _供应商ID;
        private DateTime _交货日期;
        private DateTime _录入日期;
        private string _经办人;
        private int _品种数;
        private decimal _订单金额;
        private int _仓库ID;
        private string _操作员;
        private string _备注;
        private string _状态;
        private string _单据号;

        public int 订单票ID
        {
            get
            {
                return _订单票ID;
            }
            set
            {
                _订单票ID = value;
            }
        }
        public string 票号
        {
            get
            {
                return _票号;
            }
            set
            {
                _票号 = value;
            }
        }
        public int 供应商ID
        {
            get
            {
                return _供应商ID;
            }
            set
            {
                _供应商ID = value;
            }
        }
        public DateTime 交货日期
        {
            get
            {
                return _交货日期;
            }
            set
            {
                _交货日期 = value;
            }
        }
        public DateTime 录入日期
        {
            get
            {
                return _录入日期;
            }
            set
            {
                _录入日期 = value;
            }
        }
        public string 经办人
        {
            get
            {
                return _经办人;
            }
            set
            {
                _经办人 = value;
            }
        }
        public int 品种数
        {
            get
            {
                return _品种数;
            }
            set
            {
                _品种数 = value;
            }
        }
        public decimal 订单金额
        {
            get
            {
                return _订单金额;
            }
            set
            {
                _订单金额 = value;
            }
        }
        public int 仓库ID
        {
            get
            {
                return _仓库ID;
            }
            set
            {
                _仓库ID = value;
            }
        }
        public string 操作员
        {
            get
            {
                return _操作员;
            }
            set
            {
                _操作员 = value;
            }
        }
        public string 备注
        {
            get
            {
                return _备注;
            }
            set
            {
                _备注 = value;
            }
        }
        public string 状态
        {
            get
            {
                return _状态;
            }
            set
            {
                _状态 = value;
            }
        }
        public string 单据号
        {
            get
            {
                return _单据号;
            }
            set
            {
                _单据号 = value;
            }
        }

        /// <summary>
        /// With these defaults, string properties are never null and numbers read zero after
        /// construction. An unfilled date stays at DateTime.MinValue, which is also what Mapping
        /// leaves behind for a DBNull date column.
        /// </summary>
        public o_Piao_In_Order()
        {
            _订单票ID = 0;
            _票号 = "";
            _供应商ID = 0;
            _交货日期 = DateTime.MinValue;
            _录入日期 = DateTime.MinValue;
            _经办人 = "";
            _品种数 = 0;
            _订单金额 = 0.0M;
            _仓库ID = 0;
            _操作员 = "";
            _备注 = "";
            _状态 = "";
            _单据号 = "";
        }

        /// <summary>
        /// 映射数据，去掉空字段（可以不用赋值null）
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each column is read by name, so the row must contain all thirteen columns. A missing
            // column makes the indexer throw partway through, and the fields assigned before it
            // keep their new values.
            if (dr["订单票ID"] != DBNull.Value)
                _订单票ID = int.Parse(dr["订单票ID"].ToString());
            // String columns are copied as their ToString() text, without trimming or any length
            // check.
            if (dr["票号"] != DBNull.Value)
                _票号 = dr["票号"].ToString();
            if (dr["供应商ID"] != DBNull.Value)
                _供应商ID = int.Parse(dr["供应商ID"].ToString());
            if (dr["交货日期"] != DBNull.Value)
                _交货日期 = DateTime.Parse(dr["交货日期"].ToString());
            if (dr["录入日期"] != DBNull.Value)
                _录入日期 = DateTime.Parse(dr["录入日期"].ToString());
            if (dr["经办人"] != DBNull.Value)
                _经办人 = dr["经办人"].ToString();
            if (dr["品种数"] != DBNull.Value)
                _品种数 = int.Parse(dr["品种数"].ToString());
            // decimal.Parse keeps the scale of the text. For example, a cell holding 1234.50
            // becomes "1234.50" and then 1234.50M.
            if (dr["订单金额"] != DBNull.Value)
                _订单金额 = decimal.Parse(dr["订单金额"].ToString());
            if (dr["仓库ID"] != DBNull.Value)
                _仓库ID = int.Parse(dr["仓库ID"].ToString());
            if (dr["操作员"] != DBNull.Value)
                _操作员 = dr["操作员"].ToString();
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
            if (dr["状态"] != DBNull.Value)
                _状态 = dr["状态"].ToString();
            if (dr["单据号"] != DBNull.Value)
                _单据号 = dr["单据号"].ToString();
        }
    }
}
