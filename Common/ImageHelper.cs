/*
 * Looks up a picture by name in the picture table through db_Picture, maps the first matching row
 * into an o_Picture and returns its 数据 image; an empty name or no match gives null.
 */
using System.Data;
using System.Drawing;
using Parameters;

namespace Common
{
    /// <summary>
    /// 图片库(图片表)中的图片
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// 按名称取图片库中的图片;没有时返回null
        /// </summary>
        public static Image GetImage(string str_名称)
        {
            if (string.IsNullOrEmpty(str_名称))
            {
                return null;
            }
            // Single quotes are doubled so that a name such as a'b stays one SQL string literal.
            // If several rows share a name, only the first is used.
            DataSet ds = new db_Picture().SelectByCond(" where 名称='" + str_名称.Replace("'", "''") + "'");
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            o_Picture pic = new o_Picture();
            pic.Mapping(ds.Tables[0].Rows[0]);
            return pic.数据;
        }
    }
}
