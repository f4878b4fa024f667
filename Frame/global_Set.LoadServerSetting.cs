/*
 * Loads server-side settings into shared static state. LoadAll_ServerSetting first calls
 * LoadFromDatabase, then asks Public_Method.GetServerSetting to fill a DataTable for 新建_服务器券, and
 * continues only when that call returns 1. It then fills the shared payment object through
 * LoadAll_PayMent, passing that same table. After that it looks up each named setting in turn, and
 * stores its boolean or string value in a MyApp field as 1 or 0, or in a global field. A fixed
 * default is used when the setting is missing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// 获取系统参数值
        /// </summary>
        /// <returns></returns>
        public static bool LoadAll_ServerSetting()
        {
            LoadFromDatabase();
            DataTable dt_ServerSetting = new DataTable();
            // Any result other than 1 returns false without assigning any MyApp field below,
            // though LoadFromDatabase has already run.
            if (Public_Method.GetServerSetting(新建_服务器券, "名称", "", dt_ServerSetting) == 1)
            {
                // A false result here aborts before any flag below is set.
                if (!LoadAll_PayMent(dt_ServerSetting)) return false;

                // Each block below follows one pattern: check that the named setting exists, then
                // read it with a default. If it is missing, the else branch sets the field. Here a
                // missing setting means 1 (on), unlike the blocks after it, which fall back to 0.
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "保存员工操作", dt_ServerSetting) == 1)
                    MyApp.保存员工操作记录 = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "保存员工操作", true) ? 1 : 0;
                else
                    MyApp.保存员工操作记录 = 1;
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "双击退货", dt_ServerSetting) == 1)
                    MyApp.双击单元格弹出退货对话框 = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "双击退货", false) ? 1 : 0;
                else
                    MyApp.双击单元格弹出退货对话框 = 0;
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "链接进销存", dt_ServerSetting) == 1)
                    MyApp.Is链接进销存System = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "链接进销存", false) ? 1 : 0;
                else
                    MyApp.Is链接进销存System = 0;
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "登陆时自动校验库存", dt_ServerSetting) == 1)
                    MyApp.登陆时自动校验库存 = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "登陆时自动校验库存", false) ? 1 : 0;
                else
                    MyApp.登陆时自动校验库存 = 0;
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "免注册版本", dt_ServerSetting) == 1)
                    MyApp.is_免注册版 = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "免注册版本", false) ? 1 : 0;
                else
                    MyApp.is_免注册版 = 0;
                // There is no else branch, so when this setting is missing, is_启用网店功能 and
                // MyApp.is_启用网点功能 keep whatever values they held before.
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "启用网店功能", dt_ServerSetting) == 1)
                {
                    is_启用网店功能 = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "启用网店功能", false);
                    MyApp.is_启用网点功能 = is_启用网店功能 ? 1 : 0;
                }
                // The current time is the fallback. When the setting exists, its string is parsed,
                // and the current time's string is also the read default.
                DateTime e = MyDateTime.Now;
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "最后抓包时间", dt_ServerSetting) == 1)
                    e = MyDateTime.Parse(Public_Method.GetServerSettingValue_Str(新建_服务器券, "最后抓包时间", MyDateTime.Now.ToString()));
                dt_最后抓包时间 = e;
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "开启成本核算", dt_ServerSetting) == 1)
                    MyApp.开启成本核算 = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "开启成本核算", false) ? 1 : 0;
                else
                    MyApp.开启成本核算 = 0;
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "启动成本计算", dt_ServerSetting) == 1)
                    MyApp.启动成本计算 = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "启动成本计算", false) ? 1 : 0;
                else
                    MyApp.启动成本计算 = 0;
                // A stored string equal to the name of 移动加权平均法 gives 1. Any other stored string
                // gives 2, and a missing setting gives 1.
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "成本计算方法", dt_ServerSetting) == 1)
                    MyApp.成本计算方法 = Public_Method.GetServerSettingValue_Str(新建_服务器券, "成本计算方法", Type_成本核算.移动加权平均法.ToString().ToString()) == Type_成本核算.移动加权平均法.ToString() ? 1 : 2;
                else
                    MyApp.成本计算方法 = 1;
                if (Public_Method.GetServerSetting(新建_服务器券, "名称", "允许负库存出单", dt_ServerSetting) == 1)
                    MyApp.is允许负库存出单 = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "允许负库存出单", false) ? 1 : 0;
                else
                    MyApp.is允许负库存出单 = 0;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Creates the shared payment object on the first call and reuses it after that,
        /// overwriting its fields each time. dt defaults to null and is passed to every read.
        /// Returns true on every path.
        /// </summary>
        public static bool LoadAll_PayMent(DataTable dt = null)
        {
            if (payment == null)
                payment = new MobilePayMent();

            // When unset, test mode reads as false and each string field below reads as "".
            payment.IsTestMode = Public_Method.GetServerSettingValue_Bool(新建_服务器券, "是否测试", false, dt);
            payment.支付宝APPIDHT = Public_Method.GetServerSettingValue_Str(新建_服务器券, "支付宝APPIDHT", "", dt);
            payment.支付宝APPIDTZ = Public_Method.GetServerSettingValue_Str(新建_服务器券, "支付宝APPIDTZ", "", dt);
            payment.sgbh = Public_Method.GetServerSettingValue_Str(新建_服务器券, "sgbh", "", dt);
            payment.微信MCH_IDHT = Public_Method.GetServerSettingValue_Str(新建_服务器券, "微信MCH_IDHT", "", dt);
            payment.微信APPIDTZ = Public_Method.GetServerSettingValue_Str(新建_服务器券, "微信APPIDTZ", "", dt);
            payment.微信MCH_IDTZ = Public_Method.GetServerSettingValue_Str(新建_服务器券, "微信MCH_IDTZ", "", dt);
            payment.微信APPIDHT = Public_Method.GetServerSettingValue_Str(新建_服务器券, "微信APPIDHT", "", dt);
            payment.微信SECRET商户密钥HT = Public_Method.GetServerSettingValue_Str(新建_服务器券, "微信SECRET商户密钥HT", "", dt);
            payment.微信SECRET商户密钥TZ = Public_Method.GetServerSettingValue_Str(新建_服务器券, "微信SECRET商户密钥TZ", "", dt);
            return true;
        }

    }
}
