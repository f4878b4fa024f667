/*
 * Holds one row of a rights table as a plain object. The row describes a business right by its ID,
 * category and name, along with the menu placement, button layout and window options for the
 * function it opens. Each value lives in a private field behind a get/set property that stores
 * whatever it is given without checks. Mapping fills the fields from a System.Data.DataRow whose
 * column names are the member names of EnumRightField, so that enum and the table's columns must
 * agree. Callers create the object, call Mapping with a row, then read the properties.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// An instance is mutable and keeps no link to the row it was filled from. Changing a property
    /// alters only this object, and nothing here writes the change back.
    /// </summary>
    public class o_Right
    {
        /// <summary>
        /// 权限表，记录用户的访问权限和程序业务功能的定义
        /// </summary>
        public o_Right()
        {

        }

        /// <summary>
        /// Integer fields start at 0 and string fields at the empty string. A new object, or one
        /// whose source column is DBNull, reports these defaults rather than null.
        /// </summary>
        private int _权限ID = 0;
        private string _权限类别 = "";
        private string _业务权限名称 = "";
        private string _多窗口限制 = "";
        private int _菜单层次 = 0;
        private int _菜单顺序 = 0;
        private string _菜单标题 = "";
        private int _上级菜单ID = 0;
        private string _DLL名称 = "";
        private string _程序访问名称 = "";
        private int _按钮坐标_X = 0;
        private int _按钮坐标_Y = 0;
        private string _按钮图片 = "";
        private string _按钮分类 = "";
        private string _按钮样式 = "";
        private string _附加信息 = "";
        private string _程序分类 = "";
        private string _系统功能 = "";
        /// <summary>
        /// The flag-like fields are stored as int, so any integer passes through; nothing here
        /// limits them to particular values.
        /// </summary>
        private int _是否显示菜单 = 0;
        private int _是否显示按钮 = 0;
        private int _是否模式窗口 = 0;
        private int _是否MDI窗口 = 0;
        private string _功能说明 = "";
        /// <summary>
        /// Unlike the other string fields this one has no initializer, so 关联功能ID returns null until
        /// a setter call or a non-DBNull column assigns it.
        /// </summary>
        private string _关联功能ID;

        /// <summary>
        /// 权限ID
        /// </summary>
        public int 权限ID
        {
            get { return _权限ID; }
            set { _权限ID = value; }
        }

        /// <summary>
        /// 权限类别
        /// </summary>
        public string 权限类别
        {
            get { return _权限类别; }
            set { _权限类别 = value; }
        }

        /// <summary>
        /// 业务权限名称
        /// </summary>
        public string 业务权限名称
        {
            get { return _业务权限名称; }
            set { _业务权限名称 = value; }
        }

        /// <summary>
        /// 多窗口限制
        /// </summary>
        public string 多窗口限制
        {
            get { return _多窗口限制; }
            set { _多窗口限制 = value; }
        }

        /// <summary>
        /// 菜单层次
        /// </summary>
        public int 菜单层次
        {
            get { return _菜单层次; }
            set { _菜单层次 = value; }
        }

        /// <summary>
        /// 菜单顺序， 同一菜单层次下的菜单顺序
        /// </summary>
        public int 菜单顺序
        {
            get { return _菜单顺序; }
            set { _菜单顺序 = value; }
        }



        /// <summary>
        /// 菜单标题
        /// </summary>
        public string 菜单标题
        {
            get { return _菜单标题; }
            set { _菜单标题 = value; }
        }

        /// <summary>
        /// 上级菜单ID
        /// </summary>
        public int 上级菜单ID
        {
            get { return _上级菜单ID; }
            set { _上级菜单ID = value; }
        }

        /// <summary>
        /// 菜单、按钮对应的业务功能所对应的DLL名称
        /// </summary>
        public string DLL名称
        {
            get { return _DLL名称; }
            set { _DLL名称 = value; }
        }


        /// <summary>
        /// 程序访问名称
        /// </summary>
        public string 程序访问名称
        {
            get { return _程序访问名称; }
            set { _程序访问名称 = value; }
        }

        /// <summary>
        /// 按钮的横坐标
        /// </summary>
        public int 按钮坐标_X
        {
            get { return _按钮坐标_X; }
            set { _按钮坐标_X = value; }
        }

        /// <summary>
        /// 按钮的纵坐标
        /// </summary>
        public int 按钮坐标_Y
        {
            get { return _按钮坐标_Y; }
            set { _按钮坐标_Y = value; }
        }


        /// <summary>
        /// 业务功能的按钮图片
        /// </summary>
        public string 按钮图片
        {
            get { return _按钮图片; }
            set { _按钮图片 = value; }
        }

        /// <summary>
        /// 按钮分类
        /// </summary>
        public string 按钮分类
        {
            get { return _按钮分类; } 
            set { _按钮分类 = value; }
        }

        /// <summary>
        /// Bar按钮的样式
        /// </summary>
        public string 按钮样式
        {
            get { return _按钮样式; }
            set { _按钮样式 = value; }
        }

        /// <summary>
        /// 附加信息
        /// </summary>
        public string 附加信息
        {
            get { return _附加信息; }
            set { _附加信息 = value; }
        }

        /// <summary>
        /// 程序分类
        /// </summary>
        public string 程序分类
        {
            get { return _程序分类; }
            set { _程序分类 = value; }
        }

        /// <summary>
        /// 系统功能
        /// </summary>
        public string 系统功能
        {
            get { return _系统功能; }
            set { _系统功能 = value; }
        }

        /// <summary>
        /// 是否显示菜单
        /// </summary>
        public int 是否显示菜单
        {
            get { return _是否显示菜单; }
            set { _是否显示菜单 = value; }
        }
        /// <summary>
        /// 是否显示按钮
        /// </summary>
        public int 是否显示按钮
        {
            get { return _是否显示按钮; }
            set { _是否显示按钮 = value; }
        }
        /// <summary>
        /// 是否模式窗口
        /// </summary>
        public int 是否模式窗口
        {
            get { return _是否模式窗口; }
            set { _是否模式窗口 = value; }
        }
        /// <summary>
        /// 是否以MDI子窗口打开
        /// </summary>
        public int 是否MDI窗口
        {
            get { return _是否MDI窗口; }
            set { _是否MDI窗口 = value; }
        }


        /// <summary>
        /// 功能说明
        /// </summary>
        public string 功能说明
        {
            get { return _功能说明; }
            set { _功能说明 = value; }
        }
        /// <summary>
        /// 关联功能ID
        /// </summary>
        public string 关联功能ID
        {
            // Can return null, unlike every other string property here, so callers comparing or
            // concatenating it must allow for that.
            get { return _关联功能ID; }
            set { _关联功能ID = value; }
        }
        /// <summary>
        /// Copies each column straight into its backing field, bypassing the property setters.
        /// Columns are looked up by the text of the matching EnumRightField member, so a column
        /// absent from the row's table makes the indexer throw. Fields are assigned one after
        /// another with no rollback, so an exception part way through leaves the earlier fields
        /// already overwritten.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
                // A DBNull column is skipped, not cleared: the field keeps what it held before.
                // Reusing one instance for several rows can therefore carry a previous row's value
                // into the next.
                if (dr[EnumRightField.权限ID.ToString()] != System.DBNull.Value)
                    this._权限ID = int.Parse(dr[EnumRightField.权限ID.ToString()].ToString());


                // String columns go through ToString, so a column holding a non-text type, such as
                // a number, is stored as its text form.
                if (dr[EnumRightField.权限类别.ToString()] != System.DBNull.Value)
                    this._权限类别 = dr[EnumRightField.权限类别.ToString()].ToString();


                if (dr[EnumRightField.业务权限名称.ToString()] != System.DBNull.Value)
                    this._业务权限名称 = dr[EnumRightField.业务权限名称.ToString()].ToString();


                if (dr[EnumRightField.多窗口限制.ToString()] != System.DBNull.Value)
                    this._多窗口限制 = dr[EnumRightField.多窗口限制.ToString()].ToString();


                    // Integer columns are parsed from their text. A value whose text is "12"
                    // becomes 12, while text such as "1.5" or a number beyond the int range makes
                    // int.Parse throw.
                    if (dr[EnumRightField.菜单层次.ToString()] != System.DBNull.Value)
                        this._菜单层次 = int.Parse(dr[EnumRightField.菜单层次.ToString()].ToString());


                    if (dr[EnumRightField.菜单顺序.ToString()] != System.DBNull.Value)
                        this._菜单顺序 = int.Parse(dr[EnumRightField.菜单顺序.ToString()].ToString());




                if (dr[EnumRightField.菜单标题.ToString()] != System.DBNull.Value)
                    this._菜单标题 = dr[EnumRightField.菜单标题.ToString()].ToString();


                    // Parsed like the other integers; when the column is DBNull on a fresh object
                    // the parent ID stays 0.
                    if (dr[EnumRightField.上级菜单ID.ToString()] != System.DBNull.Value)
                        this._上级菜单ID = int.Parse(dr[EnumRightField.上级菜单ID.ToString()].ToString());


                if (dr[EnumRightField.DLL名称.ToString()] != System.DBNull.Value)
                    this._DLL名称 = dr[EnumRightField.DLL名称.ToString()].ToString();


                if (dr[EnumRightField.程序访问名称.ToString()] != System.DBNull.Value)
                    this._程序访问名称 = dr[EnumRightField.程序访问名称.ToString()].ToString();


                    // Both coordinates are parsed independently, so one can be filled while the
                    // other keeps its earlier value if its column is DBNull.
                    if (dr[EnumRightField.按钮坐标_X.ToString()] != System.DBNull.Value)
                        this._按钮坐标_X = int.Parse(dr[EnumRightField.按钮坐标_X.ToString()].ToString());


                    if (dr[EnumRightField.按钮坐标_Y.ToString()] != System.DBNull.Value)
                        this._按钮坐标_Y = int.Parse(dr[EnumRightField.按钮坐标_Y.ToString()].ToString());


                if (dr[EnumRightField.按钮图片.ToString()] != System.DBNull.Value)
                    this._按钮图片 = dr[EnumRightField.按钮图片.ToString()].ToString();


                if (dr[EnumRightField.按钮分类.ToString()] != System.DBNull.Value)
                    this._按钮分类 = dr[EnumRightField.按钮分类.ToString()].ToString();


                if (dr[EnumRightField.按钮样式.ToString()] != System.DBNull.Value)
                    this._按钮样式 = dr[EnumRightField.按钮样式.ToString()].ToString();


                if (dr[EnumRightField.附加信息.ToString()] != System.DBNull.Value)
                    this._附加信息 = dr[EnumRightField.附加信息.ToString()].ToString();


                if (dr[EnumRightField.程序分类.ToString()] != System.DBNull.Value)
                    this._程序分类 = dr[EnumRightField.程序分类.ToString()].ToString();


                if (dr[EnumRightField.系统功能.ToString()] != System.DBNull.Value)
                    this._系统功能 = dr[EnumRightField.系统功能.ToString()].ToString();


                    // The four flag columns take the same int.Parse path. A boolean column
                    // converts to "True" or "False", which int.Parse rejects with an exception, so
                    // these columns must hold integer values.
                    if (dr[EnumRightField.是否显示菜单.ToString()] != System.DBNull.Value)
                        this._是否显示菜单 = int.Parse(dr[EnumRightField.是否显示菜单.ToString()].ToString());


                    if (dr[EnumRightField.是否显示按钮.ToString()] != System.DBNull.Value)
                        this._是否显示按钮 = int.Parse(dr[EnumRightField.是否显示按钮.ToString()].ToString());


                    if (dr[EnumRightField.是否模式窗口.ToString()] != System.DBNull.Value)
                        this._是否模式窗口 = int.Parse(dr[EnumRightField.是否模式窗口.ToString()].ToString());


                    if (dr[EnumRightField.是否MDI窗口.ToString()] != System.DBNull.Value)
                        this._是否MDI窗口 = int.Parse(dr[EnumRightField.是否MDI窗口.ToString()].ToString());


                if (dr[EnumRightField.功能说明.ToString()] != System.DBNull.Value)
                    this._功能说明 = dr[EnumRightField.功能说明.ToString()].ToString();


                // Last column read; when it is DBNull on a fresh object this field stays null,
                // since it has no default.
                if (dr[EnumRightField.关联功能ID.ToString()] != System.DBNull.Value)
                    this._关联功能ID = dr[EnumRightField.关联功能ID.ToString()].ToString();

        }
    }
}
