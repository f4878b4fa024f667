/*
 * Loads one process template by its 工艺ID with a parameterized query and maps the first matching
 * row into an o_Gongyi. It returns null when no row matches.
 */
namespace Parameters.KuCun
{
    public static partial class 库存管理
    {
        /// <summary>
        /// 工艺模板(o_Gongyi),找不到返回null
        /// </summary>
        public static object Get_Gongyi信息(string str_工艺ID)
        {
            System.Data.DataTable dt = ParamQuery.Table("select 工艺ID, 工艺名称, 分类, 备注, 是否停用 from GongYi where 工艺ID = @p0", str_工艺ID);
            if (dt.Rows.Count < 1)
            {
                return null;
            }
            o_Gongyi o = new o_Gongyi();
            o.Mapping(dt.Rows[0]);
            return o;
        }
    }
}
