/*
 * Supplies fixed settings for the stock-transfer list window: caption and tab colours, the
 * last-visited page, transfer in/out types, shop constants and function-permission indexes. The
 * page is read from the shared ini file. The in/out type list is always empty, so callers must
 * handle having no types. Small structs carry the config and the base-data items.
 */
using System.Drawing;

namespace Parameters
{
    /// <summary>
    /// 库存窗口(调库单列表)的外观、上次停留页面、出入库类型、门店常量和功能权限的序号
    /// </summary>
    public static class StockAppCfg
    {
        public static class Appearance
        {
            /// <summary>窗体皮肤(颜色:窗体背景色)</summary>
            public static object demoSkin = SystemColors.Control;
            /// <summary>显示主窗体背景图</summary>
            public static bool showMainBackImg = false;
            public static Color clrCaptionBack = Color.FromArgb(227, 239, 255);
            public static Color clrCaptionFore = Color.Black;
            public static Color clrTabInitBack = Color.AliceBlue;
            /// <summary>上次停留在"调库票拆单"页面</summary>
            public const string CONST_调库票拆单 = "调库票拆单";
        }

        /// <summary>
        /// 读窗体上次停留的页面(系统设置的"调库页面")
        /// </summary>
        public static bool updateInfoConfig(out strConfig configinfo)
        {
            configinfo = new strConfig();
            // Reads key last_time in section 调库 of the frame's ini file. A missing key yields an
            // empty string, and the method always returns true.
            configinfo.last_time = Frame.global_Set.Frame_iniFile.ReadString("调库", "last_time", "");
            return true;
        }

        public static class stockBaseData
        {
            /// <summary>
            /// 某出入库方向的出入库类型(本程序的调库不分类型:没有)
            /// </summary>
            public static strBaseData[] getStockInOutTypeCollByInOut(string str_出入库)
            {
                // Returns a new empty array for any direction, never null.
                return new strBaseData[0];
            }
        }

        public static class ASGBasic
        {
            /// <summary>本店编号(单店:空)</summary>
            public const string CONST_ShopID = "";
            /// <summary>备注为此的调库单是直接调库</summary>
            public const string CONST_Branch_Bussiness = "直接调库";
        }

        /// <summary>功能权限的序号(Frame.Global.UserProDoname 的下标)</summary>
        public enum emFunName
        {
            /// <summary>查看其他店面的调库记录</summary>
            Fun_ViewAllReirib = 0,
        }
    }

    /// <summary>窗体设置</summary>
    public struct strConfig
    {
        /// <summary>上次停留的页面</summary>
        public string last_time;
    }

    /// <summary>基础资料的一项</summary>
    public struct strBaseData
    {
        /// <summary>
        /// Id and Value of one base-data item.
        /// </summary>
        public string Id;
        public string Value;
    }
}
