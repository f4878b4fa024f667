/*
 * Holds POS terminal settings that live only for the session. The constructor reads the cash
 * drawer port, customer display port, receipt style and one-time key from the "POS" section of
 * global_Set.Frame_iniFile, with an empty default for each key except the receipt style. It fills
 * every other field with fixed values. Nothing here writes back, so field changes last only as
 * long as the instance.
 */
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace Frame
{
    /// <summary>
    /// 这个变量的作用是记录POS机的配置，这些配置均为不保存 配置文件中
    /// </summary>
    public class class_POS设置_不需保存
    {
        #region 实例变量

        /// <summary>
        /// 钱箱端口
        /// </summary>
        public string sMoneyBoxPort;

        /// <summary>
        /// 客显端口
        /// </summary>
        public string sCustomerDisplayPort;

        /// <summary>
        /// 自动锁定钱箱 0自动锁  1自动开
        /// </summary>
        public int iAutoUnLockMoneyBox;

        /// <summary>
        /// 打印样式
        /// </summary>
        public string sReportStyle;

        /// <summary>
        /// 票据相关
        /// </summary>
        public string sReportTitle1;
        public string sReportTitle2;

        public string sReportFootnote1;

        /// <summary>
        /// 内圈脚注2
        /// </summary>
        public string sReportFootnote2;

        /// <summary>
        /// pos送货交货时打印小票
        /// </summary>
        public int iPrintPiaoWithPay;

        /// <summary>
        /// 选定库
        /// </summary>
        public string Pos_OutLib;
        /// <summary>
        /// 是否POS机固定库房,0为否
        /// </summary>
        public bool Pos_OutLib_Fixed = false;
        /// <summary>
        /// 临时开单秘钥,单次有效
        /// </summary>
        public string PosKey;
        #endregion

        /// <summary>
        /// 构造
        /// </summary>

        public class_POS设置_不需保存()
        {
            sMoneyBoxPort = global_Set.Frame_iniFile.ReadString("POS", "钱箱端口", "");
            sCustomerDisplayPort = global_Set.Frame_iniFile.ReadString("POS", "客显端口", "");
            // Always 1 whatever is configured, which by the field's own note means the drawer
            // opens automatically.
            iAutoUnLockMoneyBox = 1;
            // When the key is missing, the stored style is the name of the ReportStyle220mm enum
            // member.
            sReportStyle = global_Set.Frame_iniFile.ReadString("POS", "小票打印样式", ModelReport.ReportStyle.ReportStyle220mm.ToString());

            sReportTitle1 = "";
            sReportTitle2 = "";

            sReportFootnote1 = "";
            sReportFootnote2 = "";
            iPrintPiaoWithPay = 1;
            Pos_OutLib = "";
            // This overrides the field initializer's false, so every new instance starts with a
            // fixed warehouse.
            Pos_OutLib_Fixed = true;
            PosKey = global_Set.Frame_iniFile.ReadString("POS", "PosKey", "");
        }
    }

}
