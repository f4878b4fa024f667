using System;
using System.Text;
using System.Data;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 全局配置
    /// </summary>
    public partial class global_Set
    {
        /// <summary>
        /// 折扣规则
        /// </summary>
        internal static object Get_str_折扣规则()
        {
            return str_折扣规则;
        }

        /// <summary>
        /// 成本核算
        /// </summary>
        internal static object Get_str_成本核算()
        {
            return str_成本核算;
        }

        /// <summary>
        /// 启用保质期
        /// </summary>
        internal static bool Get_Is_启用有效期()
        {
            return Is_启用有效期;
        }

        /// <summary>
        /// 启用库存区分供应商
        /// </summary>
        internal static bool Get_Is_启用库存区分供应商()
        {
            return Is_启用库存区分供应商;
        }

        /// <summary>
        /// 最后上传日期
        /// </summary>
        internal static object Get_date最后上传日期()
        {
            return date最后上传日期;
        }

        /// <summary>
        /// 用户号
        /// </summary>
        internal static object Get_Used_用户号()
        {
            return Used_用户号;
        }

        /// <summary>
        /// 每天一报接收短信手机号
        /// </summary>
        internal static object Get_str_每日一报手机号()
        {
            return str_每日一报手机号;
        }

        /// <summary>
        /// 商品条码生成规则(前缀+自增码)
        /// </summary>
        internal static object Get_str_商品条码生成规则()
        {
            return str_商品条码生成规则;
        }

        /// <summary>
        /// 商品条码自动生成
        /// </summary>
        internal static bool Get_is_商品条码生成()
        {
            return is_商品条码生成;
        }

        /// <summary>
        /// 启用顾客积分自定义
        /// </summary>
        internal static bool Get_is_启用顾客积分自定义()
        {
            return is_启用顾客积分自定义;
        }

        /// <summary>
        /// 售价取整单位
        /// </summary>
        internal static object Get_str_售价取整单位()
        {
            return str_售价取整单位;
        }

        /// <summary>
        /// 售价进位规则
        /// </summary>
        internal static object Get_str_售价进位规则()
        {
            return str_售价进位规则;
        }

        /// <summary>
        /// 销售档案几天后不能退货
        /// </summary>
        internal static int Get_i销售几天后不能退货()
        {
            // The value is a whole number of days and is returned as stored, with no clamping to
            // zero or above.
            return i销售几天后不能退货;
        }

        /// <summary>
        /// 显示期初建账页
        /// </summary>
        internal static bool Get_is_显示期初建账页()
        {
            return is_显示期初建账页;
        }

        /// <summary>
        /// 检测数值过大的错误
        /// </summary>
        internal static bool Get_is_检测数值过大的错误()
        {
            return is_检测数值过大的错误;
        }

        /// <summary>
        /// 商品重复检测
        /// </summary>
        internal static object Get_str_商品重复检测()
        {
            return str_商品重复检测;
        }

        /// <summary>
        /// 用户卡号
        /// </summary>
        internal static object Get_str_用户卡号()
        {
            return str_用户卡号;
        }

        /// <summary>
        /// 用户密码
        /// </summary>
        internal static object Get_str_用户密码()
        {
            return str_用户密码;
        }

        /// <summary>
        /// 支付宝配置
        /// ali_开发者AppID
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_ali_开发者AppID(object c)
        {
            // c must be a MobilePayMent instance. Another type throws InvalidCastException and
            // null throws NullReferenceException. The same holds for every MobilePayMentSet_
            // accessor below.
            return ((MobilePayMent)c).ali_开发者AppID;
        }
        /// <summary>
        /// ali_开发者PID     或者称之为payment.AliPay.AppPrivateKeyPath
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_ali_开发者PID(object c)
        {
            return ((MobilePayMent)c).ali_开发者PID;
        }
        /// <summary>
        /// ali_开发者私钥      或者称之为payment.AliPay.AppPrivateKey
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_ali_开发者私钥(object c)
        {
            return ((MobilePayMent)c).ali_开发者私钥;
        }
        /// <summary>
        /// ali_启用支付宝支付
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static bool MobilePayMentSet_ali_启用支付宝支付(object c)
        {
            return ((MobilePayMent)c).ali_启用支付宝支付;
        }
        /// <summary>
        /// ali_应用授权令牌
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_ali_应用授权令牌(object c)
        {
            return ((MobilePayMent)c).ali_应用授权令牌;
        }
        /// <summary>
        /// ali_支付宝公钥       或者称之为“通知 AppPublicKey”
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_ali_支付宝公钥(object c)
        {
            return ((MobilePayMent)c).ali_支付宝公钥;
        }
        /// <summary>
        /// ali_子商户PID
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_ali_子商户PID(object c)
        {
            return ((MobilePayMent)c).ali_子商户PID;
        }
        /// <summary>
        /// wx_开发者AppID
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_wx_开发者AppID(object c)
        {
            return ((MobilePayMent)c).wx_开发者AppID;
        }
        /// <summary>
        /// wx_开发者商户号
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_wx_开发者商户号(object c)
        {
            return ((MobilePayMent)c).wx_开发者商户号;
        }
        /// <summary>
        /// wx_开发者支付秘钥     或者称之“Key HASH算法密钥”
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_wx_开发者支付秘钥(object c)
        {
            return ((MobilePayMent)c).wx_开发者支付秘钥;
        }
        /// <summary>
        /// wx_启用微信支付
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static bool MobilePayMentSet_wx_启用微信支付(object c)
        {
            return ((MobilePayMent)c).wx_启用微信支付;
        }
        /// <summary>
        /// wx_子商户商户号
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static object MobilePayMentSet_wx_子商户商户号(object c)
        {
            return ((MobilePayMent)c).wx_子商户商户号;
        }

        /// <summary>
        /// 加载全局配置对象
        /// </summary>
        /// <returns></returns>
        internal static object GetSet()
        {
            return IniSetting.selectAll();
        }
        internal static object SetSelectaAll(object c)
        {
            // Select() with no filter returns every row as an array, in primary-key order if the
            // table has a key and otherwise in the order the rows were added. An empty table gives
            // an empty array.
            return ((DataTable)c).Select();
        }
        /// <summary>
        /// 读参数设置
        /// </summary>
        /// <param name="sRuleName">唯一的参数名称</param>
        /// <param name="sKeyName">参数名的别名</param>
        /// <param name="sDefault">默认值</param>
        /// <param name="sSetting">从sql读取的dataset</param>
        /// <returns>返回唯一名称的值</returns>
        internal static object ReadIniSetting(object sRuleName, object sKeyName, object sDefault, object sSetting)
        {
            // All four arguments are cast, so passing anything but strings and a DataTable throws
            // InvalidCastException before any lookup happens.
            return IniSetting.LoadGlobalSet((string)sRuleName, (string)sKeyName, (string)sDefault, (DataTable)sSetting);
        }
        /// <summary>
        /// 单据打印抬头
        /// </summary>
        /// <param name="c"></param>
        internal static void PrintCompanyName(object c)
        {
            // (string)c lets null through and stores null, but throws InvalidCastException for any
            // other type. Every setter here that takes an object behaves the same way.
            printCompanyName = (string)c;
        }
        /// <summary>
        /// 读参数设置(数值)
        /// </summary>
        /// <param name="sRuleName">唯一的参数名称</param>
        /// <param name="sKeyName">参数名的别名</param>
        /// <param name="dDefault">默认值</param>
        /// <param name="sSetting">从sql读取的dataset</param>
        /// <returns>返回唯一名称的值</returns>
        internal static decimal ReadIniDecimalSetting(object sRuleName, object sKeyName, decimal dDefault, object sSetting)
        {
            // This is the decimal overload of LoadGlobalSet, chosen by the type of dDefault.
            // sSetting must be a DataTable or the cast throws.
            return IniSetting.LoadGlobalSet((string)sRuleName, (string)sKeyName, dDefault, (DataTable)sSetting);
        }
        /// <summary>
        /// 类转换
        /// decimal转换int
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static int decToInt(decimal c)
        {
            // The explicit decimal-to-int cast truncates toward zero, so 2.9m gives 2 and -2.9m
            // gives -2. A value outside the int range throws OverflowException whether or not the
            // code runs in a checked context.
            return (int)c;
        }
        internal static void Set_JiFen_JinE(int value)
        {
            // This is assigned as-is with no range check.
            JiFen_JinE = value;
        }
        internal static void Set_JiFen_ZheXian(int value)
        {
            JiFen_ZheXian = value;
        }
        internal static void Set_JiFen_XiaoShu(int value)
        {
            JiFen_XiaoShu = value;
        }
        internal static void Set_UseMultiCode(int value)
        {
            UseMultiCode = value;
        }
        internal static void Set_is_启用条码包含功能(bool value)
        {
            is_启用条码包含功能 = value;
        }
        /// <summary>
        /// 是否启用副单位
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_Is_启用副单位(object c)
        {
            // Is_启用副单位 is a string field despite its prefix, so callers pass text rather than a
            // bool.
            Is_启用副单位 = (string)c;
        }

        /// <summary>
        /// ==
        /// </summary>
        /// <param name="c"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        internal static bool value_decimalEquals(decimal c, decimal e)
        {
            // decimal equality compares numeric value and ignores scale, so 1.0m equals 1.00m.
            return c == e;
        }
        /// <summary>
        ///  自动判断主单位的值
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_Is_自动计算主单位数量(bool value)
        {
            Is_自动计算主单位数量 = value;
        }
        /// <summary>
        /// 特价商品是否积分
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_Allow特价商品积分(bool value)
        {
            Allow特价商品积分 = value;
        }
        /// <summary>
        /// 允许产生负库存
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_Allow产生负库存(bool value)
        {
            Allow产生负库存 = value;
        }
        /// <summary>
        /// (零售小票)
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_isPrintMustCheck(bool value)
        {
            isPrintMustCheck = value;
        }
        /// <summary>
        /// 是否手选单价
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_isSelectSellPrice(bool value)
        {
            isSelectSellPrice = value;
        }
        /// <summary>
        /// The date is kept as a string, so parsing it is left to callers through GetDate.
        /// </summary>
        internal static void Set_date已处理日期(object c)
        {
            date已处理日期 = (string)c;
        }
        /// <summary>
        /// 备份路径地址(路径+文件名)
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_DB_备份路径(object c)
        {
            DB_备份路径 = (string)c;
        }
        /// <summary>
        /// 几天后0库存清零
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_i几天后清空0库存(int value)
        {
            i几天后清空0库存 = value;
        }
        /// <summary>
        /// 商品近效期天数
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_i商品近效期天数(int value)
        {
            i商品近效期天数 = value;
        }
        /// <summary>
        /// 强制刷卡订单选择顾客
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_Is_强制刷卡选顾客(bool value)
        {
            Is_强制刷卡选顾客 = value;
        }
        /// <summary>
        /// 入库窗口禁止修改成本价
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_Is_入库窗口禁止修改成本价(bool value)
        {
            Is_入库窗口禁止修改成本价 = value;
        }
        /// <summary>
        /// 是否启用连锁模式
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_is_连锁模式(bool value)
        {
            is_连锁模式 = value;
        }
        /// <summary>
        /// (售价方案)全局变量
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_is_售价方案(object c)
        {
            // is_售价方案 is also a string field, not a bool.
            is_售价方案 = (string)c;
        }
        /// <summary>
        /// C#的类型转换类
        /// 字符转换日期
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static DateTime GetDate(object c)
        {
            return DataType.ToDateTime((string)c);
        }
        /// <summary>
        /// C#中字符串的相等
        /// </summary>
        /// <param name="c"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        internal static bool value_equals(object c, object e)
        {
            // Both arguments are cast to string and compared by ordinal value, not by reference.
            // Two nulls are equal. A non-string argument throws InvalidCastException.
            return (string)c == (string)e;
        }
        /// <summary>
        /// 折扣规则
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_str折扣规则(object c)
        {
            str_折扣规则 = (string)c;
        }
        /// <summary>
        /// 成本核算
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_str_成本核算(object c)
        {
            str_成本核算 = (string)c;
        }
        /// <summary>
        /// 启用保质期
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_Is_启用有效期(bool value)
        {
            Is_启用有效期 = value;
        }
        /// <summary>
        /// 启用库存区分供应商
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_Is_启用库存区分供应商(bool value)
        {
            Is_启用库存区分供应商 = value;
        }
        /// <summary>
        /// 最后上传日期
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_date最后上传日期(object c)
        {
            date最后上传日期 = (string)c;
        }
        /// <summary>
        /// 用户号
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_Used_用户号(object c)
        {
            Used_用户号 = (string)c;
        }
        /// <summary>
        /// 每天一报接收短信手机号
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_Str_每日一报手机号(object c)
        {
            str_每日一报手机号 = (string)c;
        }
        /// <summary>
        /// 商品条码生成规则(前缀+自增码)
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_str_商品条码生成规则(object c)
        {
            str_商品条码生成规则 = (string)c;
        }
        /// <summary>
        /// 商品条码自动生成
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_is_商品条码生成(bool value)
        {
            is_商品条码生成 = value;
        }
        /// <summary>
        /// 检测数值过大的错误
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_is_检测数值过大的错误(bool value)
        {
            is_检测数值过大的错误 = value;
        }
        /// <summary>
        /// 显示期初建账页
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_is_显示期初建账页(bool value)
        {
            is_显示期初建账页 = value;
        }
        /// <summary>
        /// 启用顾客积分自定义
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_is_启用顾客积分自定义(bool value)
        {
            is_启用顾客积分自定义 = value;
        }
        /// <summary>
        /// 售价取整单位
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_Str_售价取整单位(object c)
        {
            str_售价取整单位 = (string)c;
        }
        /// <summary>
        /// 售价进位规则
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_str_售价进位规则(object c)
        {
            str_售价进位规则 = (string)c;
        }
        /// <summary>
        /// 销售档案几天后不能退货
        /// </summary>
        /// <param name="value"></param>
        internal static void Set_i销售几天后不能退货(int value)
        {
            i销售几天后不能退货 = value;
        }
        /// <summary>
        /// 商品重复检测
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_str_商品重复检测(object c)
        {
            str_商品重复检测 = (string)c;
        }
        /// <summary>
        /// 取电脑日期时间
        /// </summary>
        /// <returns></returns>
        internal static DateTime GetNow()
        {
            // DateTime.Now is local wall-clock time. It jumps when the system clock or time zone
            // changes, so it is unfit for measuring intervals.
            return DateTime.Now;
        }
        /// <summary>
        /// 保存用户卡号和密码
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_str_用户卡号(object c)
        {
            str_用户卡号 = (string)c;
        }

        /// <summary>
        /// 保存用户卡号和密码
        /// </summary>
        /// <param name="c"></param>
        internal static void Set_str_用户密码(object c)
        {
            str_用户密码 = (string)c;
        }

        /// <summary>
        /// 支付宝配置
        /// ali_开发者AppID
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_ali_开发者AppID(object c, object e)
        {
            ((MobilePayMent)c).ali_开发者AppID = (string)e;
        }
        /// <summary>
        /// ali_开发者PID    或者称之为payment.AliPay.AppPrivateKeyPath
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_ali_开发者PID(object c, object e)
        {
            ((MobilePayMent)c).ali_开发者PID = (string)e;
        }
        /// <summary>
        /// ali_开发者私钥      或者称之为payment.AliPay.AppPrivateKey
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_ali_开发者私钥(object c, object e)
        {
            ((MobilePayMent)c).ali_开发者私钥 = (string)e;
        }
        /// <summary>
        /// ali_启用支付宝支付
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_ali_启用支付宝支付(object c, bool value)
        {
            ((MobilePayMent)c).ali_启用支付宝支付 = value;
        }
        /// <summary>
        /// ali_应用授权令牌
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_ali_应用授权令牌(object c, object e)
        {
            ((MobilePayMent)c).ali_应用授权令牌 = (string)e;
        }
        /// <summary>
        /// ali_支付宝公钥       或者称之为“通知 AppPublicKey”
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_ali_支付宝公钥(object c, object e)
        {
            ((MobilePayMent)c).ali_支付宝公钥 = (string)e;
        }
        /// <summary>
        /// ali_子商户PID
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_ali_子商户PID(object c, object e)
        {
            ((MobilePayMent)c).ali_子商户PID = (string)e;
        }
        /// <summary>
        /// wx_开发者AppID
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_wx_开发者AppID(object c, object e)
        {
            ((MobilePayMent)c).wx_开发者AppID = (string)e;
        }
        /// <summary>
        /// wx_开发者商户号
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_wx_开发者商户号(object c, object e)
        {
            ((MobilePayMent)c).wx_开发者商户号 = (string)e;
        }
        /// <summary>
        /// wx_开发者支付秘钥    或者称之“Key HASH算法密钥”
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_wx_开发者支付秘钥(object c, object e)
        {
            ((MobilePayMent)c).wx_开发者支付秘钥 = (string)e;
        }
        /// <summary>
        /// wx_启用微信支付
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_wx_启用微信支付(object c, bool value)
        {
            ((MobilePayMent)c).wx_启用微信支付 = value;
        }
        /// <summary>
        /// wx_子商户商户号
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static void MobilePayMentSet_Set_wx_子商户商户号(object c, object e)
        {
            ((MobilePayMent)c).wx_子商户商户号 = (string)e;
        }
        /// <summary>
        /// The result is returned as object so that callers can pass it on without naming Encoding.
        /// </summary>
        internal static object StringEncoding_XmlUnicode()
        {
            // Encoding.Unicode is UTF-16 little-endian. The XML declaration the writer emits names
            // that encoding, so the reader picks it up from the file.
            return Encoding.Unicode;
        }
        /// <summary>
        /// Formatting only changes whitespace between elements. Text-only elements written with
        /// WriteElementString get no added whitespace, so their values read back unchanged.
        /// </summary>
        internal static void XmlTextWriter_formatting(object c, Formatting e)
        {
            ((XmlTextWriter)c).Formatting = e;
        }
        /// <summary>
        /// This must be the first write call. Writing an element before it makes the later
        /// WriteStartDocument throw InvalidOperationException.
        /// </summary>
        internal static void XmlTextWriter_WriteStartDocument(object c)
        {
            ((XmlWriter)c).WriteStartDocument();
        }
        internal static void XmlTextWriter_WriteStartElement(object c, object e)
        {
            ((XmlWriter)c).WriteStartElement((string)e);
        }
        internal static object XmlTextWriter_Add_Pass(object c)
        {
            return Add_Pass(c);
        }
        /// <summary>
        /// WriteElementString escapes characters such as &lt; and &amp; in g, so any text can be
        /// stored. A null g writes an empty element.
        /// </summary>
        internal static void XmlTextWriter_WriteElementString(object c, object e, object g)
        {
            ((XmlWriter)c).WriteElementString((string)e, (string)g);
        }
        /// <summary>
        /// This returns the field value directly with no conversion.
        /// </summary>
        internal static int GetLimitLibID()
        {
            return LimitLibID;
        }
        internal static object Get_type_入库价格输入()
        {
            return type_入库价格输入;
        }
        internal static void XmlTextWriter_WriteEndElement(object c)
        {
            ((XmlWriter)c).WriteEndElement();
        }
        /// <summary>
        /// WriteEndDocument also closes any elements still open, but the root element is expected
        /// to be closed first through XmlTextWriter_WriteEndElement.
        /// </summary>
        internal static void XmlTextWriter_WriteEndDocument(object c)
        {
            ((XmlWriter)c).WriteEndDocument();
        }
        /// <summary>
        /// Close flushes buffered output and releases the file. Without this call the settings file
        /// can be left truncated or locked.
        /// </summary>
        internal static void XmlTextWriter_Close(object c)
        {
            ((XmlWriter)c).Close();
        }
        internal static bool File_Exists(object c)
        {
            // File.Exists returns false instead of throwing for a null, empty or invalid path, or
            // when the caller lacks permission. A false result does not always mean the file is
            // absent.
            return File.Exists((string)c);
        }
        internal static object Global_String(object c, object e, object g)
        {
            // A null part counts as empty in string concatenation, so "a" + null + "b" gives "ab".
            // A non-string argument throws InvalidCastException.
            return (string)c + (string)e + (string)g;
        }
        /// <summary>
        /// XmlResolver is cleared before Load so that Load does not fetch external resources, such
        /// as DTDs or entities, that the settings file refers to. It must be set before Load to
        /// take effect.
        /// </summary>
        internal static void XmlDocument_Load(object c, object e)
        {
            ((XmlDocument)c).XmlResolver = null;
            ((XmlDocument)c).Load((string)e);
        }
        internal static object XmlDocument_DocumentElement(object c)
        {
            return ((XmlDocument)c).DocumentElement;
        }
        internal static Type GetTypeFromHandle(RuntimeTypeHandle c)
        {
            // This turns a typeof handle into its Type so that fields and properties can be looked
            // up by reflection.
            return Type.GetTypeFromHandle(c);
        }
        internal static object Member_Name(object c)
        {
            // Name is the bare member name without its declaring type, for example "str_折扣规则" for
            // that field of global_Set.
            return ((MemberInfo)c).Name;
        }
        internal static object XmlNode_GetElementsByTagName(object c, object e)
        {
            // This matches elements at any depth below c, not only direct children. The returned
            // list is live and reflects later changes to the document.
            return ((XmlElement)c).GetElementsByTagName((string)e);
        }
        internal static int XmlNodeList_count(object c)
        {
            return ((XmlNodeList)c).Count;
        }
        internal static object XmlNodeList_Item(object c, int e)
        {
            // The XmlNodeList indexer returns null rather than throwing when the index is at or
            // past Count, so the caller must bound the index by XmlNodeList_count.
            return ((XmlNodeList)c)[e];
        }
        internal static object XmlNode_InnerXml(object c)
        {
            // InnerXml returns the markup of the child nodes, so escaped characters stay escaped.
            // An element holding "a&b" reads back as "a&amp;b", unlike InnerText.
            return ((XmlNode)c).InnerXml;
        }
        internal static object Call_Dec_Pass(object c)
        {
            return Dec_Pass((string)c);
        }
        internal static Type FieldInfo_FieldType(object c)
        {
            return ((FieldInfo)c).FieldType;
        }
        internal static object Convert_ChangeType(object c, Type e)
        {
            // The value must implement IConvertible. A string is parsed with the current thread
            // culture, so "1,5" can turn into different numbers on different machines. Passing
            // null for a value-type target throws InvalidCastException, while null for a
            // reference-type target returns null.
            return Convert.ChangeType(c, e);
        }
        internal static void FieldInfo_SetValue(object c, object e, object g)
        {
            ((FieldInfo)c).SetValue(e, g);
        }
        internal static Type PropertyInfo_PropertyType(object c)
        {
            return ((PropertyInfo)c).PropertyType;
        }
        internal static void PropertyInfo_SetValue(object c, object e, object g, object i)
        {
            ((PropertyInfo)c).SetValue(e, g, (object[])i);
        }
        internal static object Exception_Message(object c)
        {
            return ((Exception)c).Message;
        }
        internal static object String_Plus(object c, object e)
        {
            // Null is treated as empty here as well, so only a non-string argument throws.
            return (string)c + (string)e;
        }
        internal static object encryptString(object c, object e)
        {
            return ((SymmetryCrypt)c).EncryptString((string)e);
        }
        internal static object String_Replace(object c, object e, object g)
        {
            // Replace is ordinal and replaces every occurrence. An empty old value throws
            // ArgumentException and a null one throws ArgumentNullException. A null new value
            // removes the matches.
            return ((string)c).Replace((string)e, (string)g);
        }
        internal static object String_SubString(object c, int e)
        {
            // e must be between 0 and the string length. When e equals the length the result is an
            // empty string, and anything larger throws ArgumentOutOfRangeException.
            return ((string)c).Substring(e);
        }
        internal static object decryptString(object c, object e)
        {
            return ((SymmetryCrypt)c).DecryptString((string)e);
        }
    }
}
