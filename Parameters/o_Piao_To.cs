/*
 * Holds one stock transfer ticket: the from and to warehouses, date and time, ticket number,
 * operator, item count, transfer amount, state and remark. The constructor gives every field a
 * non-null default. Mapping overwrites only the fields whose columns the given DataRow carries
 * with non-DBNull values, so mapping a row with only some of these columns changes only those
 * fields.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 调库票实体
    /// </summary>
    public partial class o_Piao_To
    {
        private int _调库票ID;
        private int _从仓库ID;
        private int _到仓库ID;
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private int _品种数;
        /// <summary>
        /// 调库金额 and 品种数 are stored values copied from the row, not computed from transfer lines
        /// here.
        /// </summary>
        private decimal _调库金额;
        private string _票状态;
        private string _备注;

        public int 调库票ID
        {
            get { return _调库票ID; }
            set { _调库票ID = value; }
        }

        public int 从仓库ID
        {
            get { return _从仓库ID; }
            set { _从仓库ID = value; }
        }

        public int 到仓库ID
        {
            get { return _到仓库ID; }
            set { _到仓库ID = value; }
        }

        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }

        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }

        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }

        public decimal 调库金额
        {
            get { return _调库金额; }
            set { _调库金额 = value; }
        }

        public string 票状态
        {
            get { return _票状态; }
            set { _票状态 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public o_Piao_To()
        {
            _调库票ID = 0;
            _从仓库ID = 0;
            _到仓库ID = 0;
            // Both dates default to the construction time, so a new ticket reads as dated now
            // until a row supplies 日期 or 时间.
            _日期 = DateTime.Now;
            _票号 = "";
            _时间 = DateTime.Now;
            _操作员 = "";
            _品种数 = 0;
            _调库金额 = 0;
            // 票状态 starts as an empty string, not any named state, until it is mapped or set.
            _票状态 = "";
            _备注 = "";
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each field follows the same pattern: look the column up in dr.Table first, skip
            // DBNull, then parse the value's string form. Integers and decimals use int.Parse and
            // decimal.Parse, so text such as 12.5 in an integer column like 品种数 throws
            // FormatException.
            if (dr.Table.Columns.IndexOf("调库票ID") >= 0) if (dr["调库票ID"] != DBNull.Value)
                _调库票ID = int.Parse(dr["调库票ID"].ToString());
            if (dr.Table.Columns.IndexOf("从仓库ID") >= 0) if (dr["从仓库ID"] != DBNull.Value)
                _从仓库ID = int.Parse(dr["从仓库ID"].ToString());
            if (dr.Table.Columns.IndexOf("到仓库ID") >= 0) if (dr["到仓库ID"] != DBNull.Value)
                _到仓库ID = int.Parse(dr["到仓库ID"].ToString());
            // Dates go through ToString and DateTime.Parse, both using the current culture.
            if (dr.Table.Columns.IndexOf("日期") >= 0) if (dr["日期"] != DBNull.Value)
                _日期 = DateTime.Parse(dr["日期"].ToString());
            if (dr.Table.Columns.IndexOf("票号") >= 0) if (dr["票号"] != DBNull.Value)
                _票号 = dr["票号"].ToString();
            if (dr.Table.Columns.IndexOf("时间") >= 0) if (dr["时间"] != DBNull.Value)
                _时间 = DateTime.Parse(dr["时间"].ToString());
            if (dr.Table.Columns.IndexOf("操作员") >= 0) if (dr["操作员"] != DBNull.Value)
                _操作员 = dr["操作员"].ToString();
            if (dr.Table.Columns.IndexOf("品种数") >= 0) if (dr["品种数"] != DBNull.Value)
                _品种数 = int.Parse(dr["品种数"].ToString());
            if (dr.Table.Columns.IndexOf("调库金额") >= 0) if (dr["调库金额"] != DBNull.Value)
                _调库金额 = decimal.Parse(dr["调库金额"].ToString());
            if (dr.Table.Columns.IndexOf("票状态") >= 0) if (dr["票状态"] != DBNull.Value)
                _票状态 = dr["票状态"].ToString();
            if (dr.Table.Columns.IndexOf("备注") >= 0) if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
