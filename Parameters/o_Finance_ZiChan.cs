/*
 * Holds one record's seven values in private fields behind plain get/set properties. The
 * constructor sets them to zero or empty strings, and Mapping then overwrites them from a DataRow.
 * Mapping copies only columns that exist in the row's table and are not DBNull, so a missing or
 * null column keeps the value the field already had. os_Finance_ZiChan builds one fresh instance
 * per row and calls Mapping on it.
 */
using System;
using System.Data;


namespace Parameters
{
    /// <summary>
    /// o_Finance_ZiChan 的摘要说明。
    /// </summary>
    public partial class o_Finance_ZiChan
    {
        #region 字段
        private int _资产分类ID;
        private string _资产类别;
        private string _名称;
        private decimal _金额;
        private string _图片编号;
        private string _备注;
        private int _停用;

        #endregion

        #region 属性
        public int 资产分类ID
        {
            set { _资产分类ID = value;}
            get { return _资产分类ID;}
        }
        public string 资产类别
        {
            set { _资产类别 = value;}
            get { return _资产类别;}
        }
        public string 名称
        {
            set { _名称 = value;}
            get { return _名称;}
        }
        public decimal 金额
        {
            set { _金额 = value;}
            get { return _金额;}
        }
        public string 图片编号
        {
            set { _图片编号 = value;}
            get { return _图片编号;}
        }
        public string 备注
        {
            set { _备注 = value;}
            get { return _备注;}
        }
        public int 停用
        {
            set { _停用 = value;}
            get { return _停用;}
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// String fields start as "" rather than null, so a caller reading a field whose column was
        /// absent or DBNull gets a non-null string.
        /// </summary>
        public o_Finance_ZiChan()
        {
            _资产分类ID = 0;
            _资产类别 = "";
            _名称 = "";
            _金额 = 0;
            _图片编号 = "";
            _备注 = "";
            _停用 = 0;

        }
        #endregion

        #region 映射

        /// <summary>
        /// 将内存的datarow类型的数据映射到业务实体 o_Finance_ZiChan
        /// </summary>
        /// <param name="dr"></param>
        public void Mapping(DataRow dr)
        {
            int index;

            // IndexOf returns -1 for an unknown column, and && short-circuits, so the dr[name]
            // indexer, which throws for a missing column, is never reached in that case.
            index = dr.Table.Columns.IndexOf("资产分类ID");
            if (index >= 0 && dr["资产分类ID"] != DBNull.Value)
                _资产分类ID = int.Parse(dr["资产分类ID"].ToString());
            index = dr.Table.Columns.IndexOf("资产类别");
            if (index >= 0 && dr["资产类别"] != DBNull.Value)
                _资产类别 = dr["资产类别"].ToString();
            index = dr.Table.Columns.IndexOf("名称");
            if (index >= 0 && dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            index = dr.Table.Columns.IndexOf("金额");
            // decimal.Parse reads the text with the current culture, the same culture ToString
            // used to produce it; for example, "12.50" becomes 12.50m.
            if (index >= 0 && dr["金额"] != DBNull.Value)
                _金额 = decimal.Parse(dr["金额"].ToString());
            index = dr.Table.Columns.IndexOf("图片编号");
            if (index >= 0 && dr["图片编号"] != DBNull.Value)
                _图片编号 = dr["图片编号"].ToString();
            index = dr.Table.Columns.IndexOf("备注");
            if (index >= 0 && dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
            index = dr.Table.Columns.IndexOf("停用");
            // 停用 is parsed the same way as 资产分类ID, so a boolean column whose text is "True" would
            // throw here.
            if (index >= 0 && dr["停用"] != DBNull.Value)
                _停用 = int.Parse(dr["停用"].ToString());
        }

        #endregion

    }
}
