/*
 * Sets the starting values of the shared static settings of global_Set and provides small adapter
 * methods over them. The static constructor first calls InitializeRuntime, then fills the settings
 * with literals, with strings fetched by integer key through DecodeString, or with values derived
 * from those. Several file paths are built from one base folder, so their assignment order
 * matters. The adapters take and return object, cast their arguments, and forward to an
 * IGlobalSetCache instance, to the class's own variable lookups, to the current HTTP session, to
 * DataType conversions, to IniSetting saves, or to setting members.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;

namespace Frame
{
    public partial class global_Set //全局参数类
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        static global_Set()
        {
            // The static constructor runs once, before the first use of any static member, and
            // InitializeRuntime is called ahead of every DecodeString lookup below. If anything
            // here throws, later access to the type fails with TypeInitializationException.
            InitializeRuntime();
            // No cache instance is held after start-up, so the Cache helpers below receive their
            // cache as an explicit argument.
            iGlobalSetCache = null;
            isApp = false;
            _printCompanyName = (string)DecodeString(5664);
            _JiFen_JinE = 10;
            _JiFen_ZheXian = 10;
            _JiFen_XiaoShu = 0;
            _UseMultiCode = 0;
            _Allow特价商品积分 = true;
            _Allow产生负库存 = true;
            _isPrintMustCheck = true;
            _isSelectSellPrice = false;
            _Is_启用副单位 = (string)DecodeString(3450);
            _Is_自动计算主单位数量 = true;
            // These date settings start as empty strings, not DateTime values, as does _date最后上传日期
            // below.
            _date已处理日期 = "";
            _i几天后清空0库存 = 365;
            _Is_使用商品属性 = false;
            _Is_强制刷卡选顾客 = false;
            _Is_入库窗口禁止修改成本价 = false;
            _DB_备份路径 = (string)DecodeString(3456);
            _is_连锁模式 = false;
            _is_启用条码包含功能 = false;
            _is_售价方案 = "";
            _str_折扣规则 = (string)DecodeString(3496);
            // Stores the enum member's name as text rather than its numeric value, so any
            // comparison against this setting must use the same name text. str_IP获取方式 below is
            // kept the same way.
            _str_成本核算 = Type_成本核算.个别计价法.ToString();
            _Is_启用有效期 = false;
            _Is_启用库存区分供应商 = false;
            _is_启用顾客积分自定义 = false;
            _i商品近效期天数 = 30;
            _is_显示期初建账页 = true;
            _date最后上传日期 = "";
            _Used_用户号 = "";
            _str_商品条码生成规则 = (string)DecodeString(5680);
            _is_商品条码生成 = false;
            _str_售价取整单位 = (string)DecodeString(3532);
            _str_售价进位规则 = (string)DecodeString(3538);
            _i销售几天后不能退货 = 30;
            _str_商品重复检测 = (string)DecodeString(3550);
            _is_检测数值过大的错误 = true;
            payment = new MobilePayMent();
            _str_用户卡号 = "";
            _str_用户密码 = "";
            str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
            // DateTime.MinValue compares earlier than every real date, so any stored date counts
            // as later than this default.
            dt_宣传信息不显示 = DateTime.MinValue;
            str_新海账号 = "";
            str_新海密码 = "";
            str_服务器IP = "";
            str_实例名或端口号 = "";
            int_新海通道_端口号 = 9090;
            Is_启用新海账号服务 = true;
            Is_启用新海远程通道服务 = true;
            is_显示虚拟库存 = false;
            type_显示虚拟库存方式 = (string)DecodeString(5780);
            use_code = (string)DecodeString(5792);
            reg_code = "";
            install_Date = (string)DecodeString(5848);
            lastOperator = "";
            lastOffice = "";
            _LimitLibID = 0;
            programName = "";
            int_本机默认业务员ID = 0;
            sLoginName = (string)DecodeString(5872);
            sPassword = "";
            sServerName = (string)DecodeString(5880);
            sIniDataBase = (string)DecodeString(5902);
            sDBToolPwd = (string)DecodeString(5920);
            is启用动画线 = true;
            SellReportFormat = (string)DecodeString(5930);
            isDefaultPrice_History = false;
            sn_短信群发 = "";
            pw_短信群发 = "";
            qydm_短信群发 = "";
            is启用条码部分匹配 = false;
            i_条码开始位 = 1;
            i_条码长度 = 1;
            _type_入库价格输入 = (string)DecodeString(5940);
            str_本机操作员ID = "";
            str_本机业务员ID = "";
            type_商品选择模式 = (string)DecodeString(5964);
            sMoneyBoxPort = (string)DecodeString(5976);
            sCustomerDisplayPort = (string)DecodeString(5988);
            sCustomerDisplayBrand = (string)DecodeString(6002);
            sCustomerDisplayPortBit = (string)DecodeString(6010);
            iAutoUnLockMoneyBox = 0;
            sReportStyle = (string)DecodeString(6022);
            sReportTitle1 = "";
            sReportTitle2 = "";
            sReportFootnote1 = "";
            sReportFootnote2 = "";
            iPrintPiaoWithPay = 1;
            is_Pos显示打印预览 = false;
            Pos_OutLib = "";
            Pos_OutLib_Fixed = true;
            PosKey = (string)DecodeString(6046);
            is_启用电子秤 = false;

            //条码设置
            str_电子秤_商品条码 = (string)DecodeString(6294);
            str_电子秤_金额 = (string)DecodeString(6304);
            str_电子秤_单价 = (string)DecodeString(6316);
            str_电子秤_金额_小数位 = (string)DecodeString(6326);
            // Reuses key 6326 from the line above, so both decimal-place settings start with the
            // same string.
            str_电子秤_单价_小数位 = (string)DecodeString(6326);
            addGoodsType = (string)DecodeString(6332);

            str_弹出钱箱密码 = "";
            str_界面放大倍数 = (string)DecodeString(6348);
            Cloud_Date = "";
            is_启用网店功能 = false;
            int_间隔N秒抓包 = 3600;
            int_间隔N秒同步 = 3600;
            // Takes the time at type initialization, not at any later call.
            dt_最后抓包时间 = GetNow();
            is_找零自动变成预收款 = false;
            isAccessDatabase = true;
            str_单机数据库类型 = (string)DecodeString(6364);
            is_仓库软件 = false;
            is_沙箱测试 = false;
            int_SQL执行标记 = 0;

            #region 云备份
            Cloud_Enable_云备份 = false;
            Cloud_Smtp端口 = 0;
            Cloud_Pop端口 = 0;
            Cloud_Smtp服务器地址 = "";
            Cloud_Pop服务器地址 = "";
            Cloud_User = "";
            Cloud_PassWord = "";
            Cloud_MaxBoxSiz = 2048m;
            #endregion

            _ComputerNum = 1;
            en_版本名称 = en_软件版本.标准版;
            // AppStartPath must be assigned before xmlFileName, ReportPath and save_log_Path,
            // which are all built from it with ConcatPath. Moving them above this line would make
            // them read it while it is still null.
            AppStartPath = (string)ConcatPath(GetAppStartupPath(), DecodeString(6380));
            xmlFileName = (string)ConcatPath(AppStartPath, DecodeString(6386));
            _xml_RightFile = "";
            ConnectString = "";
            isRegistered = false;
            willThrowSqlError = true;
            ReportPath = (string)ConcatPath(AppStartPath, DecodeString(6436));
            DateTime now = GetNow();
            // Date drops the time part, so a GetNow value of 14:35 becomes midnight of the same
            // day.
            CurrentDate = now.Date;
            sSoftVersion = (string)DecodeString(6454);
            sSoftSource = "";
            // Uses the same key 3450 as _Is_启用副单位, so both start with the same string.
            sSoft_是否正式 = (string)DecodeString(3450);
            IsHave_表格工具使用权 = false;
            // sNowOperatorID and sNowOfficeID start from the same key 6466.
            sNowOperatorID = (string)DecodeString(6466);
            _sNowOperatorName = (string)DecodeString(6474);
            sNowOfficeID = (string)DecodeString(6466);
            sNowOfficeName = "";
            sCurrentWindowName = "";
            save_log_Path = (string)ConcatPath(AppStartPath, DecodeString(6484));
            // default(Rectangle) has zero X, Y, Width and Height, the same as Rectangle.Empty.
            MainFormContent = default(Rectangle);
            IInteraction = null;
            reg_type = "";
        }

        //*******************************************************************************
        #region 全局参数
        internal static object CacheGetVariable(object var, object val)
        {
            // Casts the cache argument to IGlobalSetCache and the name to string. A wrong type
            // throws InvalidCastException, a null cache throws NullReferenceException, and a null
            // name is passed on as null. The Cache helpers after this one work the same way and
            // differ only in the typed getter or update they call.
            return ((IGlobalSetCache)var).Get变量((string)val);
        }
        internal static object CacheGetString(object var, object val)
        {
            return ((IGlobalSetCache)var).GetString_变量((string)val);
        }
        internal static bool CacheGetBool(object var, object val)
        {
            return ((IGlobalSetCache)var).Getbool_变量((string)val);
        }
        internal static int CacheGetInt(object var, object val)
        {
            return ((IGlobalSetCache)var).GetInt_变量((string)val);
        }
        internal static decimal CacheGetDecimal(object var, object val)
        {
            return ((IGlobalSetCache)var).GetDecimal_变量((string)val);
        }
        internal static bool CacheUpdateVariable(object var, object val, object val2)
        {
            // Returns the flag Update_变量 gives back. The new value val2 is passed on uncast, as
            // object.
            return ((IGlobalSetCache)var).Update_变量((string)val, val2);
        }
        internal static void InitializeRuntime()
        {
            // The static constructor calls this first.
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.hi6ZI8tzKENVr();
        }
        internal static object DecodeString(int var)
        {
            // Returns the string stored under the integer key, typed as object. Callers here cast
            // it to string or hand it straight to ConcatPath.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(var);
        }
        internal static object GetStringVariable(object var)
        {
            // Goes to the class's own GetString_变量 lookup, unlike the Cache helpers, which read
            // through an explicit IGlobalSetCache.
            return GetString_变量((string)var);
        }
        internal static void AddVariable(object var, object val)
        {
            Add_变量((string)var, val);
        }
        internal static int GetIntVariable(object var)
        {
            return GetInt_变量((string)var);
        }
        internal static bool GetBoolVariable(object var)
        {
            return Getbool_变量((string)var);
        }
        internal static object GetHttpContext()
        {
            // HttpContext.Current is null outside an ASP.NET request, and GetSession would then
            // throw NullReferenceException.
            return System.Web.HttpContext.Current;
        }
        internal static object GetSession(object var)
        {
            return ((HttpContext)var).Session;
        }
        internal static object GetSessionValue(object var, object val)
        {
            // The HttpSessionState indexer returns null for a missing key, so callers get null
            // rather than an exception.
            return ((HttpSessionState)var)[(string)val];
        }
        internal static int ToIntValue(object var)
        {
            return DataType.int_from_obj(var);
        }
        /// <summary>
        /// Assigning through the session indexer adds the key or overwrites an existing value.
        /// </summary>
        internal static void SetSessionValue(object var, object val, object val2)
        {
            ((HttpSessionState)var)[(string)val] = val2;
        }
        internal static object ToStringValue(object var)
        {
            return DataType.string_from_obj(var);
        }
        internal static object GetPrintCompanyName()
        {
            return printCompanyName;
        }
        internal static bool SaveIniString(object var, object val, object val2)
        {
            // String and decimal values go to separate SaveGlobalSet overloads, and the bool
            // result is returned unchanged.
            return IniSetting.SaveGlobalSet((string)var, (string)val, (string)val2);
        }
        internal static int GetJiFenJinE()
        {
            // Reads the member JiFen_JinE rather than the _JiFen_JinE field the constructor sets.
            // The getters below follow the same pattern, each with its own member.
            return JiFen_JinE;
        }
        internal static decimal IntToDecimal(int var)
        {
            // This is a widening conversion that is exact for every int, so 10 becomes 10m.
            return (decimal)var;
        }
        internal static bool SaveIniDecimal(object var, object val, decimal dVal)
        {
            return IniSetting.SaveGlobalSet((string)var, (string)val, dVal);
        }
        internal static int GetJiFenZheXian()
        {
            return JiFen_ZheXian;
        }
        internal static int GetJiFenXiaoShu()
        {
            return JiFen_XiaoShu;
        }
        internal static bool GetAllow特价商品积分()
        {
            return Allow特价商品积分;
        }
        internal static bool GetAllow产生负库存()
        {
            return Allow产生负库存;
        }
        internal static int GetUseMultiCode()
        {
            return UseMultiCode;
        }
        internal static bool Get_is_启用条码包含功能()
        {
            return is_启用条码包含功能;
        }
        /// <summary>
        /// Returns object rather than bool, because the constructor sets _Is_启用副单位 to a string.
        /// </summary>
        internal static object GetIs_启用副单位()
        {
            return Is_启用副单位;
        }
        internal static bool GetIs_自动计算主单位数量()
        {
            return Is_自动计算主单位数量;
        }
        internal static bool GetIsPrintMustCheck()
        {
            return isPrintMustCheck;
        }
        internal static bool GetIsSelectSellPrice()
        {
            return isSelectSellPrice;
        }
        internal static object Get_date已处理日期()
        {
            return date已处理日期;
        }
        internal static int Get_i几天后清空0库存()
        {
            return i几天后清空0库存;
        }
        internal static int Get_i商品近效期天数()
        {
            return i商品近效期天数;
        }
        internal static bool GetIs_强制刷卡选顾客()
        {
            return Is_强制刷卡选顾客;
        }
        internal static bool GetIs_入库窗口禁止修改成本价()
        {
            return Is_入库窗口禁止修改成本价;
        }
        internal static object GetDB_备份路径()
        {
            return DB_备份路径;
        }
        internal static bool Get_is_连锁模式()
        {
            return is_连锁模式;
        }
        internal static object Get_is_售价方案()
        {
            // Returns object despite the is_ prefix, because the constructor sets _is_售价方案 to a
            // string.
            return is_售价方案;
        }
        #endregion
    }
}
