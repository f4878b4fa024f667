/*
 * Holds one employee record in property-backed fields and fills it from a DataRow through Mapping,
 * which matches columns by the same names as the properties. The constructor sets defaults first,
 * and Mapping skips any column holding DBNull, so that property keeps its default. Numeric and
 * date columns are turned into text and parsed back, so their text form must parse in the current
 * culture.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 员工信息
    /// </summary>
    public class o_Employee
    {
        /// <summary>
        /// Every string starts empty and every number at zero, so no string property is null right
        /// after construction.
        /// </summary>
        public o_Employee()
        {
            员工ID = 0;
            姓名 = "";
            性别 = "";
            职务 = "";
            身份证号 = "";
            联系电话 = "";
            住址 = "";
            // DateTime.MinValue is what remains after Mapping when the 出生日期 column is DBNull.
            出生日期 = DateTime.MinValue;
            采购管理权 = 0;
            销售管理权 = 0;
            库存管理权 = 0;
            提成比例 = 0;
            备注 = "";
        }

        private int _员工ID;
        private string _姓名;
        private string _性别;
        private string _职务;
        private string _身份证号;
        private string _联系电话;
        private string _住址;
        private DateTime _出生日期;
        private int _采购管理权;
        private int _销售管理权;
        private int _库存管理权;
        private decimal _提成比例;
        private string _备注;

        public int 员工ID
        {
            get { return _员工ID; }
            set { _员工ID = value; }
        }
        public string 姓名
        {
            get { return _姓名; }
            set { _姓名 = value; }
        }
        public string 性别
        {
            get { return _性别; }
            set { _性别 = value; }
        }
        public string 职务
        {
            get { return _职务; }
            set { _职务 = value; }
        }
        public string 身份证号
        {
            get { return _身份证号; }
            set { _身份证号 = value; }
        }
        public string 联系电话
        {
            get { return _联系电话; }
            set { _联系电话 = value; }
        }
        public string 住址
        {
            get { return _住址; }
            set { _住址 = value; }
        }
        public DateTime 出生日期
        {
            get { return _出生日期; }
            set { _出生日期 = value; }
        }
        public int 采购管理权
        {
            get { return _采购管理权; }
            set { _采购管理权 = value; }
        }
        public int 销售管理权
        {
            get { return _销售管理权; }
            set { _销售管理权 = value; }
        }
        public int 库存管理权
        {
            get { return _库存管理权; }
            set { _库存管理权 = value; }
        }
        public decimal 提成比例
        {
            get { return _提成比例; }
            set { _提成比例 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// The row's table must have all thirteen columns named here; a missing one makes the
        /// indexer throw ArgumentException, and properties assigned before it keep their new
        /// values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // A stored 7 becomes "7" and parses to 7; non-integer text or a value past the int
            // range throws instead.
            if (dr["员工ID"] != DBNull.Value) this.员工ID = int.Parse(dr["员工ID"].ToString());
            if (dr["姓名"] != DBNull.Value) this.姓名 = dr["姓名"].ToString();
            if (dr["性别"] != DBNull.Value) this.性别 = dr["性别"].ToString();
            if (dr["职务"] != DBNull.Value) this.职务 = dr["职务"].ToString();
            if (dr["身份证号"] != DBNull.Value) this.身份证号 = dr["身份证号"].ToString();
            if (dr["联系电话"] != DBNull.Value) this.联系电话 = dr["联系电话"].ToString();
            if (dr["住址"] != DBNull.Value) this.住址 = dr["住址"].ToString();
            if (dr["出生日期"] != DBNull.Value) this.出生日期 = DateTime.Parse(dr["出生日期"].ToString());
            if (dr["采购管理权"] != DBNull.Value) this.采购管理权 = int.Parse(dr["采购管理权"].ToString());
            if (dr["销售管理权"] != DBNull.Value) this.销售管理权 = int.Parse(dr["销售管理权"].ToString());
            if (dr["库存管理权"] != DBNull.Value) this.库存管理权 = int.Parse(dr["库存管理权"].ToString());
            // A stored 0.05 becomes "0.05" and parses back to 0.05; ToString and Parse both use
            // the current culture, so the decimal separator matches.
            if (dr["提成比例"] != DBNull.Value) this.提成比例 = decimal.Parse(dr["提成比例"].ToString());
            if (dr["备注"] != DBNull.Value) this.备注 = dr["备注"].ToString();
        }
    }
}
