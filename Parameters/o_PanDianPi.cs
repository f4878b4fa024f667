/*
 * Holds one record as typed fields and fills them from a DataRow through Mapping. The constructor
 * sets the defaults: zero for the numbers, empty strings for the text and DateTime.MinValue for
 * the time. Mapping overwrites a field only when its column is not DBNull, so a null column keeps
 * that field's default. Each value is converted through its ToString text and then parsed.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class o_PanDianPi
    {

        private int _盘点批ID;
        public int 盘点批ID
        {
            get { return _盘点批ID; }
            set { _盘点批ID = value; }
        }

        private int _盘点ID;
        public int 盘点ID
        {
            get { return _盘点ID; }
            set { _盘点ID = value; }
        }

        private int _仓库ID;
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }

        private string _批名称;
        public string 批名称
        {
            get { return _批名称; }
            set { _批名称 = value; }
        }

        private DateTime _开始时间;
        public DateTime 开始时间
        {
            get { return _开始时间; }
            set { _开始时间 = value; }
        }

        private string _盘点人员;
        public string 盘点人员
        {
            get { return _盘点人员; }
            set { _盘点人员 = value; }
        }

        private string _商品条件;
        public string 商品条件
        {
            get { return _商品条件; }
            set { _商品条件 = value; }
        }

        private int _盘点进度;
        public int 盘点进度
        {
            get { return _盘点进度; }
            set { _盘点进度 = value; }
        }

        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        /// <summary>
        /// Because strings start empty rather than null, a field that Mapping skips for a DBNull
        /// column still holds a usable value.
        /// </summary>
        public o_PanDianPi()
        {
            _盘点批ID = 0;
            _盘点ID = 0;
            _仓库ID = 0;
            _批名称 = "";
            _开始时间 = DateTime.MinValue;
            _盘点人员 = "";
            _商品条件 = "";
            _盘点进度 = 0;
            _备注 = "";
        }

        /// <summary>
        /// Columns are looked up by name, so the row must contain all nine of them or the indexer
        /// throws. An integer field parses the text form, so a value like 3.5 makes int.Parse
        /// throw.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // The key comes from the column named ID, while the other fields read columns named
            // like their properties.
            if (dr["ID"] != System.DBNull.Value)
                _盘点批ID = int.Parse(dr["ID"].ToString());
            if (dr["盘点ID"] != System.DBNull.Value)
                _盘点ID = int.Parse(dr["盘点ID"].ToString());
            if (dr["仓库ID"] != System.DBNull.Value)
                _仓库ID = int.Parse(dr["仓库ID"].ToString());
            if (dr["批名称"] != System.DBNull.Value)
                _批名称 = dr["批名称"].ToString();
            // DateTime.Parse reads the text with the current culture, so the stored format must
            // match it.
            if (dr["开始时间"] != System.DBNull.Value)
                _开始时间 = DateTime.Parse(dr["开始时间"].ToString());
            if (dr["盘点人员"] != System.DBNull.Value)
                _盘点人员 = dr["盘点人员"].ToString();
            if (dr["商品条件"] != System.DBNull.Value)
                _商品条件 = dr["商品条件"].ToString();
            if (dr["盘点进度"] != System.DBNull.Value)
                _盘点进度 = int.Parse(dr["盘点进度"].ToString());
            if (dr["备注"] != System.DBNull.Value)
                _备注 = dr["备注"].ToString();
        }

    }
}
