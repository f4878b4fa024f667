/*
 * Holds one goods category row: its ID, the ID of the category above it, its code, name and sort
 * number. NodeId keys tree nodes by 分类ID, and Mapping fills the fields from whatever category
 * columns a DataRow has.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品的分类实体
    /// </summary>
    public partial class o_GoodsType
    {
        private int _分类ID;
        private int _上级ID;
        private string _分类编号;
        private string _名称;
        private int _序号;

        public int 分类ID
        {
            get { return _分类ID; }
            set { _分类ID = value; }
        }

        public int 上级ID
        {
            get { return _上级ID; }
            set { _上级ID = value; }
        }

        public string 分类编号
        {
            get { return _分类编号; }
            set { _分类编号 = value; }
        }

        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }

        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }

        /// <summary>
        /// With these defaults, a new category has 上级ID 0 until one is assigned.
        /// </summary>
        public o_GoodsType()
        {
            _分类ID = 0;
            _上级ID = 0;
            _分类编号 = "";
            _名称 = "";
            _序号 = 0;
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // A row without a 序号 column, or with DBNull there, keeps the current sort number. An
            // unparsable number throws FormatException.
            if (dr.Table.Columns.IndexOf("分类ID") >= 0) if (dr["分类ID"] != DBNull.Value)
                _分类ID = int.Parse(dr["分类ID"].ToString());
            if (dr.Table.Columns.IndexOf("上级ID") >= 0) if (dr["上级ID"] != DBNull.Value)
                _上级ID = int.Parse(dr["上级ID"].ToString());
            if (dr.Table.Columns.IndexOf("分类编号") >= 0) if (dr["分类编号"] != DBNull.Value)
                _分类编号 = dr["分类编号"].ToString();
            if (dr.Table.Columns.IndexOf("名称") >= 0) if (dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (dr.Table.Columns.IndexOf("序号") >= 0) if (dr["序号"] != DBNull.Value)
                _序号 = int.Parse(dr["序号"].ToString());
        }
    }
}
