/*
 * Holds the program's shared settings as static members of one partial class, grouped by area:
 * runtime, database connection, operator, bills and printing, points, goods and stock, POS
 * devices, payment, cloud backup and server options. Many settings keep one private backing field
 * and expose it under several alias properties that all read and write that field, so a write
 * through any alias is seen through every other. Saving goes two ways: the local-file methods all
 * delegate to SaveAll_LocalSetting, while SaveToDatabase writes a fixed subset in a short-circuit
 * chain. Read helpers build a dotted section name and pass a typed default to
 * IniSetting.LoadGlobalSet. In App mode the four cache accessors route every name through
 * iGlobalSetCache.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 全局参数: 变量与属性的声明 (初值见 global_Set.StaticInit.cs 的静态构造函数)
    /// 公共静态字段与属性按名称从本地配置文件读取 (LoadAll_LocalSetting)
    /// </summary>
    public partial class global_Set
    {
        #region 运行环境
        /// <summary>
        /// Every App-mode accessor near the end of the class passes this instance to its cache
        /// helper, so they act on whichever cache is assigned here at the time of the call.
        /// </summary>
        internal static IGlobalSetCache iGlobalSetCache;
        /// <summary>App(网页)模式: 变量取自缓存</summary>
        public static bool isApp;
        public static IInterAction IInteraction;
        public static string AppStartPath;
        public static string xmlFileName;
        public static string ReportPath;
        public static string save_log_Path;
        public static string ConnectString;
        public static bool willThrowSqlError;
        public static bool isRegistered;
        public static DateTime CurrentDate;
        /// <summary>
        /// The initializer runs when the type's static fields are first set up, so this records the
        /// time global_Set was first touched. It changes only if code assigns it again.
        /// </summary>
        public static DateTime dt_LoginTime = DateTime.Now;
        public static string sSoftVersion;
        public static string sSoftSource;
        public static string sSoft_是否正式;
        public static string reg_type;
        public static string use_code;
        public static string reg_code;
        public static string install_Date;
        public static en_软件版本 en_版本名称;
        public static string g_Str_软件类型 = "";
        public static bool is_内部版;
        public static bool is_仓库软件;
        public static bool is_沙箱测试;
        public static Rectangle MainFormContent;
        /// <summary>
        /// Default highlight colour. Because it is a mutable static, changing it affects every
        /// reader from then on.
        /// </summary>
        public static Color click_color = Color.LightSkyBlue;
        public static string translate = "";
        public static string programName;
        public static string sCurrentWindowName;
        public static string str_唯一ID = "";
        public static string str_界面风格 = "";
        public static string str_界面放大倍数;
        public static bool is启用动画线;
        public static bool IsOffline;
        public static string sNewPasswordFunctionName = "";
        /// <summary>
        /// The two menu captions are ordinary mutable fields with Chinese defaults, not constants,
        /// so code that compares against them sees any reassignment.
        /// </summary>
        public static string 菜单_常用功能 = "常用功能";
        public static string 菜单_系统设置 = "系统设置";
        /// <summary>
        /// These four static Control references keep whatever controls are assigned to them
        /// reachable for the life of the process, and every part of the program shares them.
        /// </summary>
        public static Control Ctrl_库存;
        public static Control Ctrl_应付;
        public static Control Ctrl_应收;
        public static Control Ctrl_现金;
        #endregion

        #region 数据库连接
        public static bool isAccessDatabase;
        /// <summary>单机数据库类型, "ACCESS" 时建立连接</summary>
        public static string str_单机数据库类型;
        public static string sLoginName;
        public static string sPassword;
        public static string sServerName;
        public static string sIniDataBase;
        public static string sDBToolPwd;
        public static string str_IP获取方式;
        public static string str_新海账号;
        public static string str_新海密码;
        public static string str_服务器IP;
        public static string str_实例名或端口号;
        public static string str_服务器号 = "";
        public static int int_新海通道_端口号;
        public static bool Is_启用新海账号服务;
        public static bool Is_启用新海远程通道服务;
        public static int int_SQL执行标记;
        public static string str_AssetName = "";
        /// <summary>
        /// Starts at 100 rows. Any caller can change it for all later readers, and nothing here
        /// checks that it stays positive.
        /// </summary>
        public static int getIntervalRows_Page = 100;

        /// <summary>当前数据库连接</summary>
        public static DBConnect dbConnect
        {
            get { return base_db.dbFunction; }
        }

        /// <summary>数据类取得的数据库连接</summary>
        public static DBConnect db_Connect(object owner)
        {
            return base_db.dbFunction;
        }
        #endregion

        #region 操作员
        public static string sNowOperatorID;
        /// <summary>
        /// One backing field serves sNowOperatorName and its two aliases, sUserName and UserName,
        /// so setting any of the three renames the current operator for all of them.
        /// </summary>
        private static string _sNowOperatorName;
        public static string sNowOperatorName
        {
            get { return _sNowOperatorName; }
            set { _sNowOperatorName = value; }
        }
        public static string sUserName
        {
            get { return sNowOperatorName; }
            set { sNowOperatorName = value; }
        }
        public static string UserName
        {
            get { return sNowOperatorName; }
            set { sNowOperatorName = value; }
        }
        public static string sNowOfficeID;
        public static string sNowOfficeName;
        public static string lastOperator;
        public static string lastOffice;
        public static string str_LogName = "";
        public static bool IsAdminUser;
        public static bool is_管理员;
        public static bool is_查看库存权限;
        public static bool is_重新读取权限;
        public static bool IsHave_表格工具使用权;
        /// <summary>
        /// The current operator's rights object is shared here. Code that checks permissions reads
        /// whatever was last assigned.
        /// </summary>
        public static Parameters.db_Right our_Right;
        public static object ThisCompany_OuterRight;
        private static string _xml_RightFile;
        public static string xml_RightFile
        {
            get { return _xml_RightFile; }
            set { _xml_RightFile = value; }
        }
        public static int int_本机默认业务员ID;
        public static string str_本机操作员ID;
        public static string str_本机业务员ID;
        /// <summary>
        /// The ComputerNum and LimitLibID properties below only wrap their private fields; they add
        /// no checks, so any int is accepted, negatives included.
        /// </summary>
        private static int _ComputerNum;
        public static int ComputerNum
        {
            get { return _ComputerNum; }
            set { _ComputerNum = value; }
        }
        private static int _LimitLibID;
        public static int LimitLibID
        {
            get { return _LimitLibID; }
            set { _LimitLibID = value; }
        }
        public static object AreaID;
        public static string s默认仓库 = "";
        public static string sClientSet = "";
        #endregion

        #region 单据与打印
        /// <summary>
        /// printCompanyName and its aliases CompanyName, sCompanyName and sReportCompanyName all
        /// share this field. SaveToDatabase stores it under the key 打印抬头 in group 系统设置.
        /// </summary>
        private static string _printCompanyName;
        /// <summary>单据打印抬头</summary>
        public static string printCompanyName
        {
            get { return _printCompanyName; }
            set { _printCompanyName = value; }
        }
        public static string CompanyName
        {
            get { return printCompanyName; }
            set { printCompanyName = value; }
        }
        public static string sCompanyName
        {
            get { return printCompanyName; }
            set { printCompanyName = value; }
        }
        public static string sReportCompanyName
        {
            get { return printCompanyName; }
            set { printCompanyName = value; }
        }
        public static string SellReportFormat;
        public static string sReportStyle;
        public static string sReportTitle1;
        public static string sReportTitle2;
        public static string sReportFootnote1;
        public static string sReportFootnote2;
        public static int iPrintPiaoWithPay;
        public static bool is_Pos显示打印预览;
        /// <summary>
        /// isPrintMustCheck, isCheGeNeedCheck and is_必须审核后才能打印 are three names for this one flag.
        /// </summary>
        private static bool _isPrintMustCheck;
        /// <summary>必须审核后才能打印(零售小票)</summary>
        public static bool isPrintMustCheck
        {
            get { return _isPrintMustCheck; }
            set { _isPrintMustCheck = value; }
        }
        public static bool isCheGeNeedCheck
        {
            get { return isPrintMustCheck; }
            set { isPrintMustCheck = value; }
        }
        public static bool is_必须审核后才能打印
        {
            get { return isPrintMustCheck; }
            set { isPrintMustCheck = value; }
        }
        public static bool is_启用调库打印自定义;
        /// <summary>采购入库单的报表名称 (新商品入库时 / 其他)</summary>
        public static string GetGoodsPiao采购印制类名称 = "采购入库单";
        public static string GetInStockPiaoPrintClassName = "采购入库单";
        public static string sBillNoRule = "";
        public static int g_审核级别;
        public static bool g_Is启用单据审核;
        public static int int_调库审核级别;
        /// <summary>
        /// The three 调库 method markers hold single-character strings (add, delete, change). Code
        /// that compares against them depends on these exact values.
        /// </summary>
        public static string type_调库方式_增 = "增";
        public static string type_调库方式_删 = "删";
        public static string type_调库方式_改 = "改";
        /// <summary>
        /// The billing mode is kept as text, starting at "0", rather than as a number.
        /// </summary>
        public static string s_开单模式 = "0";
        public static bool is_显示功能列 = true;
        public static bool is_显示明细扩展列 = true;
        #endregion

        #region 积分
        /// <summary>
        /// Money needed for one point. It is stored as an int, so fractional amounts cannot be
        /// kept. SaveToDatabase writes it as a decimal under group 积分.
        /// </summary>
        private static int _JiFen_JinE;
        /// <summary>产生1积分的金额</summary>
        public static int JiFen_JinE
        {
            get { return _JiFen_JinE; }
            set { _JiFen_JinE = value; }
        }
        /// <summary>
        /// The redemption ratio behind five aliases: 积分折现比例, int_积分折现比例, i积分折现, I_积分折现方式 and
        /// JiFen_ZheXian itself.
        /// </summary>
        private static int _JiFen_ZheXian;
        /// <summary>积分折现比例</summary>
        public static int JiFen_ZheXian
        {
            get { return _JiFen_ZheXian; }
            set { _JiFen_ZheXian = value; }
        }
        public static int 积分折现比例
        {
            get { return JiFen_ZheXian; }
            set { JiFen_ZheXian = value; }
        }
        public static int int_积分折现比例
        {
            get { return JiFen_ZheXian; }
            set { JiFen_ZheXian = value; }
        }
        public static int i积分折现
        {
            get { return JiFen_ZheXian; }
            set { JiFen_ZheXian = value; }
        }
        public static int I_积分折现方式
        {
            get { return JiFen_ZheXian; }
            set { JiFen_ZheXian = value; }
        }
        /// <summary>
        /// Decimal places kept for points. I_Decimal_Integral and iDigitsRound_Points are aliases
        /// of it.
        /// </summary>
        private static int _JiFen_XiaoShu;
        /// <summary>积分保留的小数位数</summary>
        public static int JiFen_XiaoShu
        {
            get { return _JiFen_XiaoShu; }
            set { _JiFen_XiaoShu = value; }
        }
        public static int I_Decimal_Integral
        {
            get { return JiFen_XiaoShu; }
            set { JiFen_XiaoShu = value; }
        }
        public static int iDigitsRound_Points
        {
            get { return JiFen_XiaoShu; }
            set { JiFen_XiaoShu = value; }
        }
        /// <summary>
        /// 积分比例 and decimal_积分金额 are read-only decimal views of the int JiFen_JinE. For example, 10
        /// reads back as 10m.
        /// </summary>
        public static decimal 积分比例
        {
            get { return JiFen_JinE; }
        }
        public static decimal decimal_积分金额
        {
            get { return JiFen_JinE; }
        }
        /// <summary>
        /// The setter casts the double to int, which drops the fraction toward zero: setting 12.9
        /// stores 12, and reading back gives 12.0.
        /// </summary>
        public static double dCustomerPointMoney
        {
            get { return JiFen_JinE; }
            set { JiFen_JinE = (int)value; }
        }
        /// <summary>
        /// Allow特价商品积分 has two aliases, is特价商品也计算会员积分 and is_特价商品也计算会员积分.
        /// </summary>
        private static bool _Allow特价商品积分;
        public static bool Allow特价商品积分
        {
            get { return _Allow特价商品积分; }
            set { _Allow特价商品积分 = value; }
        }
        public static bool is特价商品也计算会员积分
        {
            get { return Allow特价商品积分; }
            set { Allow特价商品积分 = value; }
        }
        public static bool is_特价商品也计算会员积分
        {
            get { return Allow特价商品积分; }
            set { Allow特价商品积分 = value; }
        }
        /// <summary>
        /// isUseActivedMemberStyle reads and writes this same flag.
        /// </summary>
        private static bool _is_启用顾客积分自定义;
        public static bool is_启用顾客积分自定义
        {
            get { return _is_启用顾客积分自定义; }
            set { _is_启用顾客积分自定义 = value; }
        }
        public static bool isUseActivedMemberStyle
        {
            get { return is_启用顾客积分自定义; }
            set { is_启用顾客积分自定义 = value; }
        }
        #endregion

        #region 商品与库存
        /// <summary>
        /// The multi-barcode switch is an int, not a bool. i启用多条码功能 is its alias, and
        /// SaveToDatabase stores it as a decimal.
        /// </summary>
        private static int _UseMultiCode;
        /// <summary>启用多条码</summary>
        public static int UseMultiCode
        {
            get { return _UseMultiCode; }
            set { _UseMultiCode = value; }
        }
        public static int i启用多条码功能
        {
            get { return UseMultiCode; }
            set { UseMultiCode = value; }
        }
        /// <summary>
        /// The alias properties up to the next backing field all read and write this one flag.
        /// </summary>
        private static bool _Allow产生负库存;
        public static bool Allow产生负库存
        {
            get { return _Allow产生负库存; }
            set { _Allow产生负库存 = value; }
        }
        public static bool is_允许销售产生负库存
        {
            get { return Allow产生负库存; }
            set { Allow产生负库存 = value; }
        }
        public static bool is_允许负库存销售
        {
            get { return Allow产生负库存; }
            set { Allow产生负库存 = value; }
        }
        public static bool isAutoToZeroPrice
        {
            get { return Allow产生负库存; }
            set { Allow产生负库存 = value; }
        }
        /// <summary>
        /// isSelectSellPrice, is允许使用其它价格 and is允许销售选择价格 share this field.
        /// </summary>
        private static bool _isSelectSellPrice;
        /// <summary>是否手选单价</summary>
        public static bool isSelectSellPrice
        {
            get { return _isSelectSellPrice; }
            set { _isSelectSellPrice = value; }
        }
        public static bool is允许使用其它价格
        {
            get { return isSelectSellPrice; }
            set { isSelectSellPrice = value; }
        }
        public static bool is允许销售选择价格
        {
            get { return isSelectSellPrice; }
            set { isSelectSellPrice = value; }
        }
        /// <summary>
        /// Kept as text, not a bool, under three names: Is_启用副单位, sEnableMultiUnit and s启用双单位. It
        /// is saved as a string in group 系统设置.
        /// </summary>
        private static string _Is_启用副单位;
        /// <summary>是否启用副单位(文字)</summary>
        public static string Is_启用副单位
        {
            get { return _Is_启用副单位; }
            set { _Is_启用副单位 = value; }
        }
        public static string sEnableMultiUnit
        {
            get { return Is_启用副单位; }
            set { Is_启用副单位 = value; }
        }
        public static string s启用双单位
        {
            get { return Is_启用副单位; }
            set { Is_启用副单位 = value; }
        }
        private static bool _Is_自动计算主单位数量;
        public static bool Is_自动计算主单位数量
        {
            get { return _Is_自动计算主单位数量; }
            set { _Is_自动计算主单位数量 = value; }
        }
        public static bool is_自动计算主单位数量
        {
            get { return Is_自动计算主单位数量; }
            set { Is_自动计算主单位数量 = value; }
        }
        public static bool is自动计算主单位数量
        {
            get { return Is_自动计算主单位数量; }
            set { Is_自动计算主单位数量 = value; }
        }
        /// <summary>
        /// The processed date is held as a string, so no date parsing or checking happens here.
        /// </summary>
        private static string _date已处理日期;
        public static string date已处理日期
        {
            get { return _date已处理日期; }
            set { _date已处理日期 = value; }
        }
        /// <summary>
        /// Day count with two aliases, i_几天后清空0库存 and i_自动清空0库存商品. It is saved through
        /// SaveIniDecimal.
        /// </summary>
        private static int _i几天后清空0库存;
        public static int i几天后清空0库存
        {
            get { return _i几天后清空0库存; }
            set { _i几天后清空0库存 = value; }
        }
        public static int i_几天后清空0库存
        {
            get { return i几天后清空0库存; }
            set { i几天后清空0库存 = value; }
        }
        public static int i_自动清空0库存商品
        {
            get { return i几天后清空0库存; }
            set { i几天后清空0库存 = value; }
        }
        private static bool _Is_使用商品属性;
        public static bool Is_使用商品属性
        {
            get { return _Is_使用商品属性; }
            set { _Is_使用商品属性 = value; }
        }
        public static bool is使用商品属性
        {
            get { return Is_使用商品属性; }
            set { Is_使用商品属性 = value; }
        }
        public static bool is启用商品属性
        {
            get { return Is_使用商品属性; }
            set { Is_使用商品属性 = value; }
        }
        /// <summary>
        /// Is_强制刷卡选顾客 and is_强制刷卡才可以选择顾客 point to this field.
        /// </summary>
        private static bool _Is_强制刷卡选顾客;
        public static bool Is_强制刷卡选顾客
        {
            get { return _Is_强制刷卡选顾客; }
            set { _Is_强制刷卡选顾客 = value; }
        }
        public static bool is_强制刷卡才可以选择顾客
        {
            get { return Is_强制刷卡选顾客; }
            set { Is_强制刷卡选顾客 = value; }
        }
        public static bool isOP_ExceedCredit
        {
            get { return Is_强制刷卡选顾客; }
            set { Is_强制刷卡选顾客 = value; }
        }
        /// <summary>
        /// Is_入库窗口禁止修改成本价 and is_禁止修改入库价格 point to this field.
        /// </summary>
        private static bool _Is_入库窗口禁止修改成本价;
        public static bool Is_入库窗口禁止修改成本价
        {
            get { return _Is_入库窗口禁止修改成本价; }
            set { _Is_入库窗口禁止修改成本价 = value; }
        }
        public static bool is_禁止修改入库价格
        {
            get { return Is_入库窗口禁止修改成本价; }
            set { Is_入库窗口禁止修改成本价 = value; }
        }
        public static bool isCanShow_InStockPrice
        {
            get { return Is_入库窗口禁止修改成本价; }
            set { Is_入库窗口禁止修改成本价 = value; }
        }
        /// <summary>
        /// The backup path is reachable as DB_备份路径, sBackupPath and sDbBkPath.
        /// </summary>
        private static string _DB_备份路径;
        /// <summary>备份路径地址</summary>
        public static string DB_备份路径
        {
            get { return _DB_备份路径; }
            set { _DB_备份路径 = value; }
        }
        public static string sBackupPath
        {
            get { return DB_备份路径; }
            set { DB_备份路径 = value; }
        }
        public static string sDbBkPath
        {
            get { return DB_备份路径; }
            set { DB_备份路径 = value; }
        }
        private static bool _is_连锁模式;
        public static bool is_连锁模式
        {
            get { return _is_连锁模式; }
            set { _is_连锁模式 = value; }
        }
        public static bool is连锁模式
        {
            get { return is_连锁模式; }
            set { is_连锁模式 = value; }
        }
        private static bool _is_启用条码包含功能;
        public static bool is_启用条码包含功能
        {
            get { return _is_启用条码包含功能; }
            set { _is_启用条码包含功能 = value; }
        }
        public static bool isAllowCompoundBarcode
        {
            get { return is_启用条码包含功能; }
            set { is_启用条码包含功能 = value; }
        }
        /// <summary>
        /// The price scheme is text despite its is_ prefix. iSellInputPriceType is its alias.
        /// </summary>
        private static string _is_售价方案;
        /// <summary>售价方案</summary>
        public static string is_售价方案
        {
            get { return _is_售价方案; }
            set { _is_售价方案 = value; }
        }
        public static string iSellInputPriceType
        {
            get { return is_售价方案; }
            set { is_售价方案 = value; }
        }
        public static string sDefaultRetailPriceModuleID = "";
        public static string sDefaultDiscountRuleID = "";
        /// <summary>
        /// DiyCardRule aliases this field. SaveToDatabase stores it under the key 折扣规则.
        /// </summary>
        private static string _str_折扣规则;
        public static string str_折扣规则
        {
            get { return _str_折扣规则; }
            set { _str_折扣规则 = value; }
        }
        public static string DiyCardRule
        {
            get { return str_折扣规则; }
            set { str_折扣规则 = value; }
        }
        /// <summary>
        /// Six properties share this field: str_成本核算, str_成本核算方式, type_成本核算, type_成本核算方式, 成本核算方式
        /// and sDefaultCostMethod.
        /// </summary>
        private static string _str_成本核算;
        /// <summary>成本核算方法, Type_成本核算 的名称</summary>
        public static string str_成本核算
        {
            get { return _str_成本核算; }
            set { _str_成本核算 = value; }
        }
        public static string str_成本核算方式
        {
            get { return str_成本核算; }
            set { str_成本核算 = value; }
        }
        public static string type_成本核算
        {
            get { return str_成本核算; }
            set { str_成本核算 = value; }
        }
        public static string type_成本核算方式
        {
            get { return str_成本核算; }
            set { str_成本核算 = value; }
        }
        public static string 成本核算方式
        {
            get { return str_成本核算; }
            set { str_成本核算 = value; }
        }
        public static string sDefaultCostMethod
        {
            get { return str_成本核算; }
            set { str_成本核算 = value; }
        }
        private static bool _Is_启用有效期;
        public static bool Is_启用有效期
        {
            get { return _Is_启用有效期; }
            set { _Is_启用有效期 = value; }
        }
        public static bool is启用有效期
        {
            get { return Is_启用有效期; }
            set { Is_启用有效期 = value; }
        }
        private static bool _Is_启用库存区分供应商;
        public static bool Is_启用库存区分供应商
        {
            get { return _Is_启用库存区分供应商; }
            set { _Is_启用库存区分供应商 = value; }
        }
        public static bool is启用供应商库存
        {
            get { return Is_启用库存区分供应商; }
            set { Is_启用库存区分供应商 = value; }
        }
        public static bool is启用供应商区分库存
        {
            get { return Is_启用库存区分供应商; }
            set { Is_启用库存区分供应商 = value; }
        }
        /// <summary>
        /// Near-expiry days. i_商品近效期 aliases it directly, and sFinacialvalidDate exposes it as
        /// text.
        /// </summary>
        private static int _i商品近效期天数;
        public static int i商品近效期天数
        {
            get { return _i商品近效期天数; }
            set { _i商品近效期天数 = value; }
        }
        public static int i_商品近效期
        {
            get { return i商品近效期天数; }
            set { i商品近效期天数 = value; }
        }
        /// <summary>
        /// Converts both ways. The getter formats the int, so 30 reads as "30", and the setter
        /// parses through DataType.strToInt, so "45" stores 45.
        /// </summary>
        public static string sFinacialvalidDate
        {
            get { return i商品近效期天数.ToString(); }
            set { i商品近效期天数 = DataType.strToInt(value); }
        }
        private static bool _is_显示期初建账页;
        public static bool is_显示期初建账页
        {
            get { return _is_显示期初建账页; }
            set { _is_显示期初建账页 = value; }
        }
        public static bool is_显示期初建账窗口
        {
            get { return is_显示期初建账页; }
            set { is_显示期初建账页 = value; }
        }
        private static string _date最后上传日期;
        public static string date最后上传日期
        {
            get { return _date最后上传日期; }
            set { _date最后上传日期 = value; }
        }
        private static string _Used_用户号;
        public static string Used_用户号
        {
            get { return _Used_用户号; }
            set { _Used_用户号 = value; }
        }
        /// <summary>
        /// Starts empty rather than null. sPhoneNumber and cEveryday_para are aliases, and
        /// SaveToDatabase stores it under 每日一报手机号.
        /// </summary>
        private static string _str_每日一报手机号 = "";
        public static string str_每日一报手机号
        {
            get { return _str_每日一报手机号; }
            set { _str_每日一报手机号 = value; }
        }
        public static string sPhoneNumber
        {
            get { return str_每日一报手机号; }
            set { str_每日一报手机号 = value; }
        }
        public static string cEveryday_para
        {
            get { return str_每日一报手机号; }
            set { str_每日一报手机号 = value; }
        }
        private static string _str_商品条码生成规则;
        public static string str_商品条码生成规则
        {
            get { return _str_商品条码生成规则; }
            set { _str_商品条码生成规则 = value; }
        }
        /// <summary>
        /// isAutoCreateBarCode aliases this flag. The rule text sits separately in str_商品条码生成规则.
        /// </summary>
        private static bool _is_商品条码生成;
        public static bool is_商品条码生成
        {
            get { return _is_商品条码生成; }
            set { _is_商品条码生成 = value; }
        }
        public static bool isAutoCreateBarCode
        {
            get { return is_商品条码生成; }
            set { is_商品条码生成 = value; }
        }
        /// <summary>
        /// The rounding unit is text and has two aliases, sRoundTo and s四舍五入到. Its companion rule
        /// is str_售价进位规则.
        /// </summary>
        private static string _str_售价取整单位;
        public static string str_售价取整单位
        {
            get { return _str_售价取整单位; }
            set { _str_售价取整单位 = value; }
        }
        public static string sRoundTo
        {
            get { return str_售价取整单位; }
            set { str_售价取整单位 = value; }
        }
        public static string s四舍五入到
        {
            get { return str_售价取整单位; }
            set { str_售价取整单位 = value; }
        }
        /// <summary>
        /// The carry rule has two aliases, bTypeRound and s四舍五入规则. It is a string despite the b
        /// prefix.
        /// </summary>
        private static string _str_售价进位规则;
        public static string str_售价进位规则
        {
            get { return _str_售价进位规则; }
            set { _str_售价进位规则 = value; }
        }
        public static string bTypeRound
        {
            get { return str_售价进位规则; }
            set { str_售价进位规则 = value; }
        }
        public static string s四舍五入规则
        {
            get { return str_售价进位规则; }
            set { str_售价进位规则 = value; }
        }
        /// <summary>
        /// iDayOfAllowReturnGoods and iAllowDenentionDays share this day count.
        /// </summary>
        private static int _i销售几天后不能退货;
        public static int i销售几天后不能退货
        {
            get { return _i销售几天后不能退货; }
            set { _i销售几天后不能退货 = value; }
        }
        public static int iDayOfAllowReturnGoods
        {
            get { return i销售几天后不能退货; }
            set { i销售几天后不能退货 = value; }
        }
        public static int iAllowDenentionDays
        {
            get { return i销售几天后不能退货; }
            set { i销售几天后不能退货 = value; }
        }
        /// <summary>
        /// Four names share this field: str_商品重复检测, sCheckSameProInList, str_重复检测 and
        /// type_检验是否有重复条码.
        /// </summary>
        private static string _str_商品重复检测;
        public static string str_商品重复检测
        {
            get { return _str_商品重复检测; }
            set { _str_商品重复检测 = value; }
        }
        public static string sCheckSameProInList
        {
            get { return str_商品重复检测; }
            set { str_商品重复检测 = value; }
        }
        public static string str_重复检测
        {
            get { return str_商品重复检测; }
            set { str_商品重复检测 = value; }
        }
        public static string type_检验是否有重复条码
        {
            get { return str_商品重复检测; }
            set { str_商品重复检测 = value; }
        }
        private static bool _is_检测数值过大的错误;
        public static bool is_检测数值过大的错误
        {
            get { return _is_检测数值过大的错误; }
            set { _is_检测数值过大的错误 = value; }
        }
        public static bool is检测数值过大的错误
        {
            get { return is_检测数值过大的错误; }
            set { is_检测数值过大的错误 = value; }
        }
        /// <summary>
        /// sInStockPriceInputType and sTypeStr_入库价格格式 alias the inbound price input type.
        /// </summary>
        private static string _type_入库价格输入;
        public static string type_入库价格输入
        {
            get { return _type_入库价格输入; }
            set { _type_入库价格输入 = value; }
        }
        public static string sInStockPriceInputType
        {
            get { return type_入库价格输入; }
            set { type_入库价格输入 = value; }
        }
        public static string sTypeStr_入库价格格式
        {
            get { return type_入库价格输入; }
            set { type_入库价格输入 = value; }
        }
        public static bool is_显示虚拟库存;
        public static string type_显示虚拟库存方式;
        public static string type_商品选择模式;
        public static string addGoodsType;
        public static bool isDefaultPrice_History;
        /// <summary>
        /// Partial barcode matching goes together with i_条码开始位 and i_条码长度, which give the start
        /// position and length of the part to match.
        /// </summary>
        public static bool is启用条码部分匹配;
        public static int i_条码开始位;
        public static int i_条码长度;
        public static bool is_分仓库存分类;
        public static bool is_启用统一单价;
        public static string str_单价类型 = "";
        public static string str_库存查询模式 = "0";
        public static string str_商品隐藏列 = "";
        public static string str_商品列背景色 = "";
        public static string str_商品列字体颜色 = "";
        public static string str_商品供货ID_TAG = "";
        public static string 顾客类型选择方式 = "";
        /// <summary>
        /// Public even though the name starts with an underscore. Its default text is 台签顾客.
        /// </summary>
        public static string _str_台签顾客全局 = "台签顾客";
        #endregion

        #region POS与外设
        public static string sMoneyBoxPort;
        public static string sCustomerDisplayPort;
        public static string sCustomerDisplayBrand;
        public static string sCustomerDisplayPortBit;
        public static int iAutoUnLockMoneyBox;
        public static string Pos_OutLib;
        public static bool Pos_OutLib_Fixed;
        public static string PosKey;
        public static string str_弹出钱箱密码;
        public static bool is_启用电子秤;
        public static string str_电子秤_商品条码;
        public static string str_电子秤_金额;
        public static string str_电子秤_单价;
        public static string str_电子秤_金额_小数位;
        public static string str_电子秤_单价_小数位;
        public static string str_AdvertisingPrice = "";
        public static string str_Point = ".";
        public static bool is_找零自动变成预收款;
        /// <summary>POS设置所在的本地配置文件</summary>
        public static IniFiles Frame_iniFile = new IniFiles(Path.Combine(Application.StartupPath, "Config.ini"));
        #endregion

        #region 支付与网店
        /// <summary>
        /// payment and its backing field hold the mobile payment settings that Get指定付款类型 reads
        /// directly.
        /// </summary>
        private static MobilePayMent _payment;
        public static MobilePayMent payment
        {
            get { return _payment; }
            set { _payment = value; }
        }
        private static string _str_用户卡号;
        public static string str_用户卡号
        {
            get { return _str_用户卡号; }
            set { _str_用户卡号 = value; }
        }
        private static string _str_用户密码;
        public static string str_用户密码
        {
            get { return _str_用户密码; }
            set { _str_用户密码 = value; }
        }
        /// <summary>
        /// These two captions are what Get指定付款类型 returns, so changing them changes the payment type
        /// it reports.
        /// </summary>
        public static string s_微信支付类型 = "微信";
        public static string s_支付宝支付类型 = "支付宝";
        public static bool is_启用网店功能;
        public static int int_间隔N秒抓包;
        public static int int_间隔N秒同步;
        public static DateTime dt_最后抓包时间;
        public static DateTime dt_宣传信息不显示;
        public static string Cloud_Date;
        public static string sn_短信群发;
        public static string pw_短信群发;
        public static string qydm_短信群发;
        /// <summary>
        /// The field holds its own caption text as the default.
        /// </summary>
        public static string str_自动向服务器发出内存警报 = "自动向服务器发出内存警报";
        #endregion

        #region 云备份
        public static bool Cloud_Enable_云备份;
        public static int Cloud_Smtp端口;
        public static int Cloud_Pop端口;
        public static string Cloud_Smtp服务器地址;
        public static string Cloud_Pop服务器地址;
        public static string Cloud_User;
        public static string Cloud_PassWord;
        /// <summary>
        /// Cloud mailbox size limit, stored as a decimal.
        /// </summary>
        public static decimal Cloud_MaxBoxSiz;
        #endregion

        #region 服务器设置 (SaveAll_ServerSetting)
        public static string str_允许DB编辑 = "";
        public static int n_日志级别;
        public static int n_日志保留天数;
        public static int n_日志大小;
        public static bool is_MinLogTime;
        public static bool is_启用服务;
        public static int n_ServerPort;
        public static bool is_自动启动;
        public static string str_EmlConnectTimeOut = "";
        public static bool is_启用邮件;
        public static bool is_启用短信;
        public static bool is_EmlSendInterval;
        public static string str_已处理日期 = "";
        public static int n_发送间隔;
        public static int n_重试次数;
        public static bool is_发送文本去空格;
        public static bool is_IdleTimeOut;
        public static string str_EmlServer = "";
        public static bool is_EmlLocalAddress;
        public static string str_nSocketTimeOut = "";
        public static string str_密钥 = "";
        public static string str_首次运行安装码 = "";
        public static bool is_显示安装码;
        public static bool is_已妥善保存安装码;
        public static string str_上传模块使用情况Response = "";
        public static string str_上传模块使用情况 = "";
        public static string str_WebIP = "";
        public static string str_DNS = "";
        public static bool is_启用抓包;
        public static bool is_启用平板;
        public static string str_网店地址 = "";
        public static string str_网店密钥 = "";
        public static int n_抓包间隔;
        public static bool is_启用语音;
        public static bool is_启用上传;
        public static string str_抹零方式 = "";
        public static string str_SocketPort = "";
        public static string str_距离 = "";

        /// <summary>服务器设置存放的分组 (SetSave.BigID)</summary>
        public static string 新建_服务器券 = "Server";
        #endregion

        #region 静态构造函数所用的方法
        /// <summary>
        /// Casts both arguments to string and joins them with no separator, unlike Path.Combine.
        /// For example, "C:\\App\\" and "Report\\" give "C:\\App\\Report\\", so c must already end
        /// with a separator. A non-string argument throws InvalidCastException, and a null one adds
        /// nothing.
        /// </summary>
        internal static object ConcatPath(object c, object e)
        {
            return (string)c + (string)e;
        }
        /// <summary>
        /// Wraps GetStartupPath so the caller gets the result as object.
        /// </summary>
        internal static object GetAppStartupPath()
        {
            return GetStartupPath();
        }
        #endregion

        #region App模式的变量缓存
        /// <summary>
        /// The explicit cast lets a null result through but throws if the cache returns a value
        /// that is not a string.
        /// </summary>
        public static string GetString_变量(string sName)
        {
            return (string)CacheGetString(iGlobalSetCache, sName);
        }
        /// <summary>
        /// Bool and int lookups return the cache helper's result directly, with no default value
        /// supplied here.
        /// </summary>
        public static bool Getbool_变量(string sName)
        {
            return CacheGetBool(iGlobalSetCache, sName);
        }
        public static int GetInt_变量(string sName)
        {
            return CacheGetInt(iGlobalSetCache, sName);
        }
        /// <summary>
        /// Writes or replaces the named entry in the shared cache, so later Get*_变量 calls with the
        /// same name read it.
        /// </summary>
        public static void Add_变量(string sName, object oValue)
        {
            CacheUpdateVariable(iGlobalSetCache, sName, oValue);
        }
        #endregion

        #region 设置的读写
        /// <summary>
        /// 隐藏字符串表: 按序号取得
        /// </summary>
        public class StringTable
        {
            /// <summary>
            /// Each read calls DecodeString with the given index and casts the result. Nothing is
            /// cached, so repeated reads decode again.
            /// </summary>
            public string this[int index]
            {
                get { return (string)DecodeString(index); }
            }
        }
        /// <summary>
        /// One shared instance. StringTable holds no state, so all callers can index it at the same
        /// time.
        /// </summary>
        public static readonly StringTable 字符串表 = new StringTable();

        /// <summary>保存本地配置(当前帐套等)</summary>
        public static bool SaveIni()
        {
            return SaveAll_LocalSetting();
        }

        /// <summary>按当前(缺省)值新建本地配置文件</summary>
        public static bool do_新建本地配置文件()
        {
            return SaveAll_LocalSetting();
        }

        /// <summary>保存本地配置文件</summary>
        public static bool SaveToXml()
        {
            return SaveAll_LocalSetting();
        }

        /// <summary>保存存放在数据库中的系统设置</summary>
        public static bool SaveToDatabase()
        {
            // The && chain stops at the first write that returns false. Keys already written stay
            // saved, and later ones are skipped. For example, if 售价方案 fails, the first two keys
            // are already stored and the rest are not. The int settings are widened to decimal for
            // SaveIniDecimal.
            return SaveIniString("系统设置", "成本核算", str_成本核算)
                && SaveIniString("系统设置", "折扣规则", str_折扣规则)
                && SaveIniString("系统设置", "售价方案", is_售价方案)
                && SaveIniString("系统设置", "启用副单位", Is_启用副单位)
                && SaveIniString("系统设置", "商品重复检测", str_商品重复检测)
                && SaveIniString("系统设置", "售价取整单位", str_售价取整单位)
                && SaveIniString("系统设置", "售价进位规则", str_售价进位规则)
                && SaveIniString("系统设置", "入库价格输入", type_入库价格输入)
                && SaveIniString("系统设置", "商品条码生成规则", str_商品条码生成规则)
                && SaveIniString("系统设置", "每日一报手机号", str_每日一报手机号)
                && SaveIniDecimal("积分", "JiFen_JinE", JiFen_JinE)
                && SaveIniDecimal("积分", "JiFen_ZheXian", JiFen_ZheXian)
                && SaveIniDecimal("积分", "JiFen_XiaoShu", JiFen_XiaoShu)
                && SaveIniDecimal("系统设置", "UseMultiCode", UseMultiCode)
                && SaveIniDecimal("系统设置", "几天后清空0库存", i几天后清空0库存)
                && SaveIniDecimal("系统设置", "商品近效期天数", i商品近效期天数)
                && SaveIniDecimal("系统设置", "销售几天后不能退货", i销售几天后不能退货)
                && SaveIniString("系统设置", "打印抬头", printCompanyName);
        }

        /// <summary>
        /// 读取窗口表格的整数设置
        /// </summary>
        public static int GetInt(string sFormName, string sGridName, string sName, int iDefault)
        {
            // The section is form and grid joined by a dot. For example, ("frmSell", "grid1",
            // "ColWidth", 80) loads "ColWidth" from "frmSell.grid1" with default 80m, then
            // converts back with decToInt.
            return decToInt(IniSetting.LoadGlobalSet(sFormName + "." + sGridName, sName, (decimal)iDefault));
        }

        /// <summary>
        /// 读取窗口表格的文字设置
        /// </summary>
        public static string GetString(string sFormName, string sGridName, string sName, string sDefault)
        {
            // Uses the same section scheme as GetInt, but the string overload, so the default
            // stays text.
            return IniSetting.LoadGlobalSet(sFormName + "." + sGridName, sName, sDefault);
        }

        /// <summary>
        /// 读取整数设置
        /// </summary>
        public static int Get_Int设置(string sGroup, string sName, string sSetting, int iDefault)
        {
            // The order is reversed compared with GetInt: the section is sSetting then sGroup. So
            // ("Sell", "Discount", "Main", 0) reads "Discount" from "Main.Sell".
            return decToInt(IniSetting.LoadGlobalSet(sSetting + "." + sGroup, sName, (decimal)iDefault));
        }

        /// <summary>
        /// 数量/金额的显示格式, 如2位小数为 "0.00"
        /// </summary>
        public static string GetFormatString(int iDigits)
        {
            // Zero or negative digits give "0", meaning no decimals. For 2, the pattern is "0."
            // followed by two zeros, "0.00", so 3.14159 formats as "3.14".
            if (iDigits <= 0) return "0";
            return "0." + new string('0', iDigits);
        }

        /// <summary>
        /// 异常的提示信息
        /// </summary>
        public static string ExpSub(Exception ex)
        {
            // Adds only the first inner exception's message on a new line. Deeper inner exceptions
            // are left out, and a null ex throws NullReferenceException.
            if (ex.InnerException != null)
                return ex.Message + "\r\n" + ex.InnerException.Message;
            return ex.Message;
        }

        /// <summary>
        /// 启用微信或支付宝收款时, 付款方式只列出移动支付的资金帐户
        /// </summary>
        public static bool Is指定付款方式(MobilePayMent pay)
        {
            // A null pay counts as not enabled. Either wallet flag alone is enough to return true.
            return pay != null && (pay.wx_启用微信支付 || pay.ali_启用支付宝支付);
        }

        public static string Get指定付款类型()
        {
            // Reads the static payment, not a parameter, and throws if it is null. WeChat wins
            // when both are enabled. Otherwise it returns the Alipay caption without checking that
            // Alipay is enabled, so it fits only after Is指定付款方式(payment) is true.
            return payment.wx_启用微信支付 ? s_微信支付类型 : s_支付宝支付类型;
        }

        /// <summary>
        /// 未启用移动支付时, 付款方式列出默认类型(现金)的资金帐户
        /// </summary>
        public static bool Is默认付款方式(MobilePayMent pay)
        {
            // True only when pay is non-null, neither mobile wallet is enabled, and a default type
            // has been set. While s_默认付款类型 keeps its initial "", this is false.
            return pay != null && !Is指定付款方式(pay) && s_默认付款类型 != "";
        }

        /// <summary>
        /// The field is declared after the methods that read it. Static field order does not matter
        /// to method bodies, and its initializer runs when the type initializes.
        /// </summary>
        public static string s_默认付款类型 = "";

        public static string Get默认付款类型()
        {
            return s_默认付款类型;
        }

        /// <summary>
        /// 主系统设置缺失时报告并提示
        /// </summary>
        public static void PublicSystemReport(string sSection, string sState, IWin32Window owner)
        {
            // Logs the message first, then shows a modal box owned by owner. The log entry is
            // written even if the box is never closed, and the call returns only after the user
            // dismisses it.
            SaveLog.Write_App(sSection + ":" + sState, true);
            MessageBox.Show(owner, sSection + ":" + sState);
        }

        /// <summary>
        /// 写入本地配置项
        /// </summary>
        public static bool RegOp(string sSection, string sKey, string sDefault, int iValue)
        {
            // Writes the integer's text form, so 5 becomes "5", and returns
            // ConfigOpration.WriteIni's result as the success flag.
            return ConfigOpration.WriteIni(sSection, sKey, iValue.ToString());
        }
        #endregion
    }
}
