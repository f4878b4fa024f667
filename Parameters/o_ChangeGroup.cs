/*
 * Plain entity for one shift handover: private fields behind get/set properties, defaults set in
 * the constructor, and Mapping to copy values in from a DataRow. Mapping overwrites a field only
 * when its column exists and holds a value. A row from a query with fewer columns therefore leaves
 * the other fields unchanged.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 交接班实体
    /// </summary>
    public class o_ChangeGroup
    {
        private int _班组ID;
        private string _交班操作员;
        private string _接班操作员;
        private DateTime _交班时间;
        private decimal _交班金额;
        private decimal _收款金额;
        private string _备注;

        public int 班组ID
        {
            get { return _班组ID; }
            set { _班组ID = value; }
        }

        public string 交班操作员
        {
            get { return _交班操作员; }
            set { _交班操作员 = value; }
        }

        public string 接班操作员
        {
            get { return _接班操作员; }
            set { _接班操作员 = value; }
        }

        public DateTime 交班时间
        {
            get { return _交班时间; }
            set { _交班时间 = value; }
        }

        public decimal 交班金额
        {
            get { return _交班金额; }
            set { _交班金额 = value; }
        }

        public decimal 收款金额
        {
            get { return _收款金额; }
            set { _收款金额 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public o_ChangeGroup()
        {
            _班组ID = 0;
            _交班操作员 = "";
            _接班操作员 = "";
            // 交班时间 starts as the moment the object is created, not an empty date.
            _交班时间 = DateTime.Now;
            _交班金额 = 0;
            _收款金额 = 0;
            _备注 = "";
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Every value goes through ToString and Parse, so text that does not parse, such as
            // 'abc' in 班组ID, throws FormatException. Fields mapped before that column have already
            // been updated.
            if (dr.Table.Columns.IndexOf("班组ID") >= 0) if (dr["班组ID"] != DBNull.Value)
                _班组ID = int.Parse(dr["班组ID"].ToString());
            if (dr.Table.Columns.IndexOf("交班操作员") >= 0) if (dr["交班操作员"] != DBNull.Value)
                _交班操作员 = dr["交班操作员"].ToString();
            if (dr.Table.Columns.IndexOf("接班操作员") >= 0) if (dr["接班操作员"] != DBNull.Value)
                _接班操作员 = dr["接班操作员"].ToString();
            // DateTime.Parse reads the text using the current culture's formats.
            if (dr.Table.Columns.IndexOf("交班时间") >= 0) if (dr["交班时间"] != DBNull.Value)
                _交班时间 = DateTime.Parse(dr["交班时间"].ToString());
            // Amounts are parsed from text as decimal, so '120.50' gives 120.50.
            if (dr.Table.Columns.IndexOf("交班金额") >= 0) if (dr["交班金额"] != DBNull.Value)
                _交班金额 = decimal.Parse(dr["交班金额"].ToString());
            if (dr.Table.Columns.IndexOf("收款金额") >= 0) if (dr["收款金额"] != DBNull.Value)
                _收款金额 = decimal.Parse(dr["收款金额"].ToString());
            if (dr.Table.Columns.IndexOf("备注") >= 0) if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
