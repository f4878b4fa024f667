/*
 * Refreshes global_Set fields from settings stored in the database.
 */
namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// 读入存放在数据库中的系统设置 (SaveToDatabase 所存的各项); 没有存过的项保持原值
        /// </summary>
        public static void LoadFromDatabase()
        {
            // Each current value is passed as the default, so a key that was never stored leaves
            // its field unchanged. The calls are independent, and their order does not matter.
            str_成本核算 = IniSetting.LoadGlobalSet("系统设置", "成本核算", str_成本核算);
            str_折扣规则 = IniSetting.LoadGlobalSet("系统设置", "折扣规则", str_折扣规则);
            is_售价方案 = IniSetting.LoadGlobalSet("系统设置", "售价方案", is_售价方案);
            Is_启用副单位 = IniSetting.LoadGlobalSet("系统设置", "启用副单位", Is_启用副单位);
            str_商品重复检测 = IniSetting.LoadGlobalSet("系统设置", "商品重复检测", str_商品重复检测);
            str_售价取整单位 = IniSetting.LoadGlobalSet("系统设置", "售价取整单位", str_售价取整单位);
            str_售价进位规则 = IniSetting.LoadGlobalSet("系统设置", "售价进位规则", str_售价进位规则);
            type_入库价格输入 = IniSetting.LoadGlobalSet("系统设置", "入库价格输入", type_入库价格输入);
            str_商品条码生成规则 = IniSetting.LoadGlobalSet("系统设置", "商品条码生成规则", str_商品条码生成规则);
            str_每日一报手机号 = IniSetting.LoadGlobalSet("系统设置", "每日一报手机号", str_每日一报手机号);
            // Integer settings go through the decimal overload and are converted back with
            // decToInt. The three points settings live in group 积分; the rest live in 系统设置.
            JiFen_JinE = decToInt(IniSetting.LoadGlobalSet("积分", "JiFen_JinE", (decimal)JiFen_JinE));
            JiFen_ZheXian = decToInt(IniSetting.LoadGlobalSet("积分", "JiFen_ZheXian", (decimal)JiFen_ZheXian));
            JiFen_XiaoShu = decToInt(IniSetting.LoadGlobalSet("积分", "JiFen_XiaoShu", (decimal)JiFen_XiaoShu));
            UseMultiCode = decToInt(IniSetting.LoadGlobalSet("系统设置", "UseMultiCode", (decimal)UseMultiCode));
            i几天后清空0库存 = decToInt(IniSetting.LoadGlobalSet("系统设置", "几天后清空0库存", (decimal)i几天后清空0库存));
            i商品近效期天数 = decToInt(IniSetting.LoadGlobalSet("系统设置", "商品近效期天数", (decimal)i商品近效期天数));
            i销售几天后不能退货 = decToInt(IniSetting.LoadGlobalSet("系统设置", "销售几天后不能退货", (decimal)i销售几天后不能退货));
            // The field printCompanyName is stored under the key 打印抬头.
            printCompanyName = IniSetting.LoadGlobalSet("系统设置", "打印抬头", printCompanyName);
        }
    }
}
