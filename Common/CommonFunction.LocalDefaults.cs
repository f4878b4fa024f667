/*
 * Reads and writes per-window settings in the local ini file under a '分组/窗口' section, and builds
 * two stock-list options on top of them. Also switches a grid's selection text colour and starts
 * an action animation form.
 */
using System.Drawing;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public static partial class CommonFunction
    {
        /// <summary>本机保存的窗口设置（Config.ini 的 [分组/窗口] 节），没有时为 str_默认值</summary>
        public static string Fuc_默认字符串(string str_分组, string str_窗口, string str_项, string str_默认值)
        {
            return Frame.global_Set.Frame_iniFile.ReadString(str_分组 + "/" + str_窗口, str_项, str_默认值);
        }

        public static bool Fuc_保存默认字符串(string str_分组, string str_窗口, string str_项, string str_值)
        {
            return Frame.global_Set.Frame_iniFile.WriteString(str_分组 + "/" + str_窗口, str_项, str_值);
        }

        /// <summary>库存列表里过期、临期的批次标颜色</summary>
        public static bool Is_有效期提醒
        {
            // Only the exact text "1" counts as on; a missing entry defaults to on.
            get { return Fuc_默认字符串("select", "frmD_SelectGoods", "有效期提醒", "1") == "1"; }
        }

        /// <summary>有效期在这么多天之内的批次算临期</summary>
        public static int 不纳入盘点的有效日期之前的天数
        {
            // A missing entry gives 30; converting bad text is left to strToInt.
            get { return Frame.DataType.strToInt(Fuc_默认字符串("select", "frmD_SelectGoods", "临期天数", "30")); }
        }

        /// <summary>红色匹配渲染：表格的选中（匹配）行用红字（字体不变）</summary>
        public static void Search_KeyWords(ref DataGridViewX dgv, Font font)
        {
            dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
        }

        public static void Search_KeyWords_取消(ref DataGridViewX dgv)
        {
            dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        }

        /// <summary>播放一段交互动画（库存增加、出库减少……），显示提示文字</summary>
        public static void PlayAction(string str_动画类型, string str_提示)
        {
            Frm_ActionForm frm = new Frm_ActionForm();
            frm._ActionKind = str_动画类型;
            frm.lb_提示.Text = str_提示;
            frm.Show();
            // Show is non-modal, and the form is displayed before its animation starts.
            frm.PlayAction();
        }
    }
}
