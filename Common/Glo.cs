/*
 * Static helpers that read shared session state: the operator name and rights from global_Set and
 * biz_Right, window settings through CommonFunction.Fuc_默认字符串, goods-matching flags, condition
 * warehouses, and the largest ID in a table. Nothing is cached, so each call reads its source
 * again.
 */
using System.Data;
using Frame;
using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// 全局取值：当前操作员及其权限、窗口配置、商品匹配方式、条件库、最大ID
    /// </summary>
    public static class Glo
    {
        /// <summary>
        /// 当前操作员姓名
        /// </summary>
        public static string str_当前用户()
        {
            // A null name becomes "" so callers can compare or concatenate it directly.
            return global_Set.sNowOperatorName ?? "";
        }

        /// <summary>
        /// 当前操作员的权限
        /// </summary>
        public static os_Right Get_操作员权限()
        {
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// 权限中是否有此项(权限类别、业务权限名称)
        /// </summary>
        public static bool Is_有操作权限(os_Right rights, string str_权限类别, string str_权限名称)
        {
            // Null rights mean no permission at all.
            return rights != null && rights.HaveRight(str_权限类别, str_权限名称);
        }

        /// <summary>
        /// 选择商品的条件库(限定的仓库)，没有时返回null
        /// </summary>
        public static o_Lib Get_条件库(string str_仓库ID)
        {
            return biz_Lib.Query_oByID(str_仓库ID);
        }

        /// <summary>
        /// 读窗口配置(同 CommonFunction.Fuc_默认字符串)
        /// </summary>
        public static string Read_配置(string str_功能, string str_窗口, string str_名称, string str_缺省值)
        {
            return CommonFunction.Fuc_默认字符串(str_功能, str_窗口, str_名称, str_缺省值);
        }

        /// <summary>
        /// 读窗口配置的整数值，不是整数时返回缺省值
        /// </summary>
        public static int Read_配置Int(string str_功能, string str_窗口, string str_名称, int int_缺省值)
        {
            int value;
            // The default is passed as text, so a missing setting parses back to the default;
            // non-numeric text such as "abc" also yields int_缺省值.
            return int.TryParse(Read_配置(str_功能, str_窗口, str_名称, int_缺省值.ToString()), out value) ? value : int_缺省值;
        }

        /// <summary>
        /// 商品编码的匹配方式(选择商品窗口的配置"商品匹配方式"，0按编码开头，1按编码或条码)
        /// </summary>
        public static int int_商品匹配方式()
        {
            // With no saved setting this is 0, matching by code prefix.
            return Read_配置Int("select", "frmD_SelectGoods", "商品匹配方式", 0);
        }

        /// <summary>
        /// 是否模糊(部分)匹配条码
        /// </summary>
        public static bool Is_模糊匹配()
        {
            return global_Set.is启用条码部分匹配;
        }

        /// <summary>
        /// 是否显示库存数量列(当前操作员有查看库存权限)
        /// </summary>
        public static bool Is_显示库存列()
        {
            return global_Set.is_查看库存权限;
        }

        /// <summary>
        /// 表中最大的ID，没有记录时为"0"
        /// </summary>
        public static string getMaxID(string str_表名, string str_ID列)
        {
            // The table and column names are put into the SQL text exactly as given.
            DataSet ds = base_db.dbFunction.GetDataSet("select max(" + str_ID列 + ") as MaxID from " + str_表名);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return "0";
            }
            // An empty table still yields one row whose MaxID is NULL, and that value goes through
            // DataType.int_from_obj; the "0" above covers only a missing result.
            return DataType.int_from_obj(ds.Tables[0].Rows[0]["MaxID"]).ToString();
        }
    }
}
