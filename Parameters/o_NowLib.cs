/*
 * Turns one database row into a typed record. The constructor sets every field to a neutral
 * default: zero, an empty string or DateTime.MinValue. Mapping then overwrites only those fields
 * whose column in the row is not DBNull. The read-write properties expose each field directly.
 */
namespace Parameters
{
    using System;

    public partial class o_NowLib
    {
        /// <summary>
        /// Each field keeps its constructor default until Mapping or a property setter replaces it,
        /// so a null column shows up here as 0, "" or DateTime.MinValue.
        /// </summary>
        private int _库存ID;
        private int _商品ID;
        private int _仓库ID;
        private string _批号;
        private decimal _进价;
        private decimal _数量;
        private DateTime _入库日期;
        private DateTime _销完日期;
        private string _备注;
        private decimal _副数量;
        private string _序列号;
        private DateTime _有效期;
        private int _供应商ID;

        /// <summary>
        /// These defaults stand in for absent data, since Mapping skips DBNull columns and never
        /// clears a field.
        /// </summary>
        public o_NowLib()
        {
            this._库存ID = 0;
            this._商品ID = 0;
            this._仓库ID = 0;
            this._批号 = "";
            this._进价 = 0M;
            this._数量 = 0M;
            this._入库日期 = DateTime.MinValue;
            this._销完日期 = DateTime.MinValue;
            this._备注 = "";
            this._副数量 = 0M;
            this._序列号 = "";
            this._有效期 = DateTime.MinValue;
            this._供应商ID = 0;
        }

        /// <summary>
        /// Each column is looked up by name, so a row without one of these thirteen columns makes
        /// the DataRow indexer throw. Values are parsed from their ToString text, and a non-null
        /// value that does not parse throws. On a reused object, fields whose column is DBNull keep
        /// whatever they held before.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            if (dr["库存ID"] != DBNull.Value)
            {
                // Example: a stored 42 gives the text "42", which parses to 42.
                this._库存ID = int.Parse(dr["库存ID"].ToString());
            }
            if (dr["商品ID"] != DBNull.Value)
            {
                this._商品ID = int.Parse(dr["商品ID"].ToString());
            }
            if (dr["仓库ID"] != DBNull.Value)
            {
                this._仓库ID = int.Parse(dr["仓库ID"].ToString());
            }
            if (dr["批号"] != DBNull.Value)
            {
                this._批号 = dr["批号"].ToString();
            }
            if (dr["进价"] != DBNull.Value)
            {
                this._进价 = decimal.Parse(dr["进价"].ToString());
            }
            if (dr["数量"] != DBNull.Value)
            {
                this._数量 = decimal.Parse(dr["数量"].ToString());
            }
            if (dr["入库日期"] != DBNull.Value)
            {
                // The date is turned into text and parsed back, both with the current culture's
                // formats.
                this._入库日期 = DateTime.Parse(dr["入库日期"].ToString());
            }
            if (dr["销完日期"] != DBNull.Value)
            {
                this._销完日期 = DateTime.Parse(dr["销完日期"].ToString());
            }
            if (dr["备注"] != DBNull.Value)
            {
                this._备注 = dr["备注"].ToString();
            }
            if (dr["副数量"] != DBNull.Value)
            {
                this._副数量 = decimal.Parse(dr["副数量"].ToString());
            }
            if (dr["序列号"] != DBNull.Value)
            {
                this._序列号 = dr["序列号"].ToString();
            }
            if (dr["有效期"] != DBNull.Value)
            {
                this._有效期 = DateTime.Parse(dr["有效期"].ToString());
            }
            if (dr["供应商ID"] != DBNull.Value)
            {
                this._供应商ID = int.Parse(dr["供应商ID"].ToString());
            }
        }

        /// <summary>
        /// The properties do no checks, so any value set here is kept as given.
        /// </summary>
        public int 供应商ID
        {
            get { return this._供应商ID; }
            set { this._供应商ID = value; }
        }

        public decimal 副数量
        {
            get { return this._副数量; }
            set { this._副数量 = value; }
        }

        public decimal 进价
        {
            get { return this._进价; }
            set { this._进价 = value; }
        }

        public DateTime 入库日期
        {
            get { return this._入库日期; }
            set { this._入库日期 = value; }
        }

        public int 仓库ID
        {
            get { return this._仓库ID; }
            set { this._仓库ID = value; }
        }

        public string 备注
        {
            get { return this._备注; }
            set { this._备注 = value; }
        }

        public string 批号
        {
            get { return this._批号; }
            set { this._批号 = value; }
        }

        public int 商品ID
        {
            get { return this._商品ID; }
            set { this._商品ID = value; }
        }

        public decimal 数量
        {
            get { return this._数量; }
            set { this._数量 = value; }
        }

        public DateTime 销完日期
        {
            get { return this._销完日期; }
            set { this._销完日期 = value; }
        }

        public DateTime 有效期
        {
            get { return this._有效期; }
            set { this._有效期 = value; }
        }

        public string 序列号
        {
            get { return this._序列号; }
            set { this._序列号 = value; }
        }

        public int 库存ID
        {
            get { return this._库存ID; }
            set { this._库存ID = value; }
        }
    }
}
