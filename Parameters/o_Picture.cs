/*
 * Holds one picture record and fills it from a database row. The constructor sets every field to
 * zero, an empty string or null. Mapping then overwrites only the fields whose column is not
 * DBNull, so null columns keep those defaults. The image column's bytes are decoded into a Bitmap,
 * while the other columns are copied as text or parsed as integers.
 */
using System; 
using System.Data;
using System.Drawing;
using System.IO;

namespace Parameters
{
    public class o_Picture
    {
        private int _PIC_ID;
        public int PIC_ID
        {
            get { return this._PIC_ID; }
            set { this._PIC_ID = value; }
        }


        private string _分组;
        public string 分组
        {
            get { return this._分组; }
            set { this._分组 = value; }
        }


        private string _名称;
        public string 名称
        {
            get { return this._名称; }
            set { this._名称 = value; }
        }


        private string _状态;
        public string 状态
        {
            get { return this._状态; }
            set { this._状态 = value; }
        }


        private int _长度;
        public int 长度
        {
            get { return this._长度; }
            set { this._长度 = value; }
        }


        private System.Drawing.Bitmap _数据;
        public System.Drawing.Bitmap 数据
        {
            get { return this._数据; }
            set { this._数据 = value; }
        }


        private string _图片格式;
        public string 图片格式
        {
            get { return this._图片格式; }
            set { this._图片格式 = value; }
        }


        private string _备注;
        public string 备注
        {
            get { return this._备注; }
            set { this._备注 = value; }
        }

        public o_Picture()
        {
            this._PIC_ID = 0;
            this._分组 = "";
            this._名称 = "";
            this._状态 = "";
            this._长度 = 0;
            this._数据 = null;
            this._图片格式 = "";
            this._备注 = "";

        }

        /// <summary>
        /// Every column except 数据 is read unguarded, so the row's table must contain PIC_ID, 分组,
        /// 名称, 状态, 长度, 图片格式 and 备注, or the indexer throws.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Integers are parsed from the value's text, so a stored 42 becomes "42" and then 42;
            // text that is not an integer makes int.Parse throw out of Mapping.
            if (dr["PIC_ID"] != DBNull.Value)
                this._PIC_ID = int.Parse(dr["PIC_ID"].ToString());
            if (dr["分组"] != DBNull.Value)
                this._分组 = dr["分组"].ToString();
            if (dr["名称"] != DBNull.Value)
                this._名称 = dr["名称"].ToString();
            if (dr["状态"] != DBNull.Value)
                this._状态 = dr["状态"].ToString();
            if (dr["长度"] != DBNull.Value)
                this._长度 = int.Parse(dr["长度"].ToString());
            // The image column is optional: a table selected without it leaves 数据 null, so rows
            // can be loaded without their image bytes.
            if (dr.Table.Columns.Contains("数据"))
            {
                if (dr["数据"] != DBNull.Value)
                {

                    // Any failure here is caught and leaves 数据 null rather than ending Mapping.
                    // This covers a value that is not a byte array and bytes that are not a
                    // readable image.
                    try
                    {
                        Byte[] byteArray = (byte[])dr["数据"];
                        MemoryStream ms = null;
                        // An empty array skips decoding and also leaves 数据 null.
                        if (byteArray != null && byteArray.Length > 0)
                        {
                            ms = new MemoryStream(byteArray, true);
                            ms.Write(byteArray, 0, byteArray.Length);
                            this._数据 = new System.Drawing.Bitmap(ms);
                        }
                    }
                    catch
                    {
                        this._数据 = null;
                    }

                }
            }
            if (dr["图片格式"] != DBNull.Value)
                this._图片格式 = dr["图片格式"].ToString();
            if (dr["备注"] != DBNull.Value)
                this._备注 = dr["备注"].ToString();
        }

    }
}
