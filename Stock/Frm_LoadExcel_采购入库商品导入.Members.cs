/*
 * Helpers for the purchase-receipt Excel import form. Column-name constants tie the Excel headers
 * and the dgv_Main column names together, so imported rows can be read back by name. Lookup, cell,
 * number and date helpers wrap Frame and business calls behind the names the form's import code
 * uses. The file also holds a modal dialog that explains the sheet layout, and the integer values
 * written for boolean columns in query conditions.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Modal, so the calling import step waits here until the user presses OK.
        /// </summary>
        private void ShowMsgInfor(string str_提示)
        {
            MessageBox.Show(str_提示, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Excel 里这一行的单位（文字）</summary>
        private string ConvertIntToGuid(object obj_单位)
        {
            // Convert.ToString turns a null cell value into an empty string, so callers always get
            // a string.
            return Convert.ToString(obj_单位);
        }
    }

    /// <summary>采购入库商品导入的 Excel 列名和表格 dgv_Main 的列名（.5 按这些名字读出导入的帐）</summary>
    public static class TableNames
    {
        /// <summary>
        /// Each value must equal a column Name set in the designer for dgv_Main, such as the hidden
        /// column "商品" or "日期" for the 有效期 column; renaming a column there breaks reads by these
        /// names.
        /// </summary>
        public static class Pro_Goods
        {
            public const string ColumnNames_匹配方式 = "匹配状态";
            public const string ColumnNames_Oid = "商品";
            public const string ColumnNames_HeNum = "金额";
            public const string Name_KouLiangDanJia = "进价";
            public const string Name_jinjia = "进价";
            public const string Name_Count = "数量";
            public const string Name_code = "商品编码";
            public const string Name_shoujia = "售价";
            public const string Name_JiSuanFangShi = "计算方式";
            public const string Name_KouLiangDanJiaLeiXing = "单价类型";
            public const string Name_YouXiaoKuanQiGuoQiRi = "日期";
            public const string Name_ChaoE = "超额";
            public const string Name_KuCun = "库存";
            public const string Name_ZhuangTai = "状态";
            public const string Name_BeiZhu = "备注";
            public const string Name_B_yuanshichandi = "原始产地";
        }
    }

    /// <summary>按 Excel 的匹配条件找商品（商品基础档案）</summary>
    public static class Pro_Goods
    {
        public const string Name_B_isSys = "已停用";

        public static os_Goods GetObjects_ByPar(string cond)
        {
            // The caller builds the whole condition text; this passes it through unchanged.
            return biz_Goods.Query_osByCond(cond);
        }
    }

    public static class CS_C
    {
        public static class CS_Dgv
        {
            public static void SetDgvValue(DataGridViewCell cell, object value)
            {
                cell.Value = value;
            }
        }
    }

    public static class CS_L
    {
        public static class CS_Language
        {
            /// <summary>单元格里的数字，空或不是数字时为0</summary>
            public static decimal GetDoubleByString(object obj)
            {
                return Frame.DataType.decimal_from_obj(obj);
            }
        }
    }

    public static class PubToNumber
    {
        /// <summary>两数相乘，保留两位小数</summary>
        public static decimal MultiplyRound(decimal a, decimal b)
        {
            // Math.Round on decimal rounds halves to even by default: 1 × 0.125 gives 0.12, not
            // 0.13.
            return Math.Round(a * b, 2);
        }
    }

    public static class YjSet
    {
        /// <summary>Excel 里的日期文字（可以只写年月，按该月1日），不是日期时为 DateTime.MinValue</summary>
        public static DateTime ShangYueOrXaiYueChuLi(string str_日期)
        {
            DateTime dt;
            if (DateTime.TryParse(str_日期, out dt)) return dt;
            // Only reached when the text alone does not parse; a year-month text gains "-01" and
            // becomes the first day of that month.
            if (DateTime.TryParse(str_日期 + "-01", out dt)) return dt;
            // Callers must test for DateTime.MinValue to tell a missing or bad date from a real
            // one.
            return DateTime.MinValue;
        }
    }

    public static class YjCommon
    {
        /// <summary>
        /// Same box as the form's ShowMsgInfor, but callable without a form instance.
        /// </summary>
        public static void ShowProw(string str_提示)
        {
            MessageBox.Show(str_提示, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>采购入库商品导入的说明：Excel 的格式</summary>
    public class FrmD_导入说明 : Frame.FrmBaseDialog
    {
        private Label lb_说明;

        public FrmD_导入说明()
        {
            this.lb_说明 = new Label();
            this.lb_说明.Location = new System.Drawing.Point(12, 12);
            this.lb_说明.Size = new System.Drawing.Size(420, 120);
            this.lb_说明.Text = "Excel 工作表第一行是标题，第二行是列名，以下每行一种商品：\r\n"
                + "匹配方式里选的列（商品编码、商品名称、规格型号、单位、生产厂家）用来找商品，\r\n"
                + "数量、进价两列必须有；日期（有效期）、批号、备注、对应可选。";
            // panel_Main and lb_Caption come from the FrmBaseDialog base.
            this.panel_Main.Controls.Add(this.lb_说明);
            this.lb_Caption.Text = "导入说明";
            this.ClientSize = new System.Drawing.Size(440, 190);
        }
    }
}

namespace Parameters
{
    /// <summary>条件里的布尔列的值</summary>
    public static class Bool
    {
        /// <summary>
        /// Boolean columns are compared as 0 and 1 in condition text.
        /// </summary>
        public const int False = 0;
        public const int True = 1;
    }
}
