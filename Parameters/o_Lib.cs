/*
 * Holds the five values of one record, two int and three string, and fills them from a
 * System.Data.DataRow through Mapping. The constructor gives every field a default first, so an
 * object that is never mapped, or only partly mapped, holds 0 or "" and never null. Mapping then
 * overwrites only the fields whose column is present and not DBNull.
 */
using System;

namespace Parameters
{
    public class o_Lib
    {
        #region 私用变量
        private int _仓库ID;
        private string _仓库名称;
        private string _图片编号;
        private string _备注;
        private int _已停用;
        #endregion
        #region 构建构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public o_Lib()
        {
            // Defaults stay in place for any column that Mapping skips, e.g. a row from a table
            // with no 备注 column leaves 备注 as "".
            this._仓库ID = 0;
            this._仓库名称 = "";
            this._图片编号 = "";
            this._备注 = "";
            this._已停用 = 0;
        }
        #endregion

        #region 构建属性

        public int 仓库ID
        {
            get
            {
                return this._仓库ID;
            }
            set
            {
                this._仓库ID = value;
            }
        }
        public string 仓库名称
        {
            get
            {
                return this._仓库名称;
            }
            set
            {
                this._仓库名称 = value;
            }
        }
        public string 图片编号
        {
            get
            {
                return this._图片编号;
            }
            set
            {
                this._图片编号 = value;
            }
        }
        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                this._备注 = value;
            }
        }
        public int 已停用
        {
            get
            {
                return this._已停用;
            }
            set
            {
                this._已停用 = value;
            }
        }
        #endregion

        #region 对象映射
        /// <summary>
        /// 对象映射
        /// </summary>
        /// <param name="dr">数据行</param>
        public void Mapping(System.Data.DataRow dr)
        {      
            int ColIndex;
            // IndexOf returns -1 for an absent column, so ColIndex serves only as the presence
            // test. The value goes through ToString and int.Parse: a cell holding 7 gives 7, while
            // text such as "3.5" or "abc" throws FormatException, and fields assigned on earlier
            // lines keep their new values.
            if ((ColIndex = dr.Table.Columns.IndexOf("仓库ID")) >= 0 && dr["仓库ID"] != System.DBNull.Value) this._仓库ID = int.Parse(dr["仓库ID"].ToString());
            if ((ColIndex = dr.Table.Columns.IndexOf("仓库名称")) >= 0 && dr["仓库名称"] != System.DBNull.Value) this._仓库名称 = dr["仓库名称"].ToString();
            if ((ColIndex = dr.Table.Columns.IndexOf("图片编号")) >= 0 && dr["图片编号"] != System.DBNull.Value) this._图片编号 = dr["图片编号"].ToString();
            if ((ColIndex = dr.Table.Columns.IndexOf("备注")) >= 0 && dr["备注"] != System.DBNull.Value) this._备注 = dr["备注"].ToString();
            // Parsed the same way as 仓库ID, with no range check, so any int is stored as it is.
            if ((ColIndex = dr.Table.Columns.IndexOf("已停用")) >= 0 && dr["已停用"] != System.DBNull.Value) this._已停用 = int.Parse(dr["已停用"].ToString());
        }
        #endregion
    }
}
