/*
 * Imports sales-out lines from Excel. The user picks a file, Load_工作表 lists its sheets,
 * Check_Excel文件中的字段 reads the chosen sheet into _dt and reports missing columns, and AddData fills
 * dgv_Main with one row per Excel row and its match state. The match method comes from the saved
 * setting shown in txt_匹配方式, and the stock check uses the warehouse in _仓库ID, so both must be set
 * before AddData runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 销售出库商品导入：选 Excel 文件和工作表，按匹配方式找商品和所选仓库的库存，唯一匹配的行导入为销售帐
    /// </summary>
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        public Frm_LoadExcel_销售出库商品导入()
        {
            InitializeComponent();
        }

        private void Frm_LoadExcel_销售出库商品导入_Load(object sender, EventArgs e)
        {
            txt_匹配方式.Text = CommonX.LoadReg("商品匹配", "匹配方式", "匹配方式", "");
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "选择Excel文件位置";
            dlg.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            if (dlg.ShowDialog() != DialogResult.OK) return;

            txt_Excel文件路径.Text = dlg.FileName;
            // Reloads the sheet list at once, so the combo box never shows sheets from an earlier
            // file.
            Load_工作表();
        }

        /// <summary>Excel 文件的工作表名填入下拉框</summary>
        private void Load_工作表()
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text.Trim()).Rows)
                {
                    // Sheet names come back with a trailing '$'; it is removed here for display
                    // and added back when the sheet is queried.
                    list.Add(dr["TABLE_NAME"].ToString().TrimEnd('$'));
                }
                cb_ExcelWorkSheet.DataSource = list;
            }
            catch (Exception)
            {
                // Any failure to read the file leaves the sheet list empty, so the later check
                // returns its select-file message.
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("所选文件不是Excel文件！");
            }
        }

        /// <summary>
        /// 读所选工作表（第一行是列名），返回表中缺少的列（匹配方式的各字段和数量），空串表示都有
        /// </summary>
        private string Check_Excel文件中的字段()
        {
            if (txt_Excel文件路径.Text.Trim() == "" || cb_ExcelWorkSheet.SelectedItem == null)
            {
                return "请选择Excel文件和工作表";
            }
            // Any ']' is stripped from the sheet name so it cannot end the bracketed identifier
            // early, and '$' is appended again to address the worksheet.
            DataSet ds = CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.SelectedItem.ToString().Replace("]", "") + "$]", txt_Excel文件路径.Text.Trim());
            _dt = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];

            // The required columns are the match-method fields plus 数量; the caller gets an empty
            // string only when every one of them is present.
            List<string> fields = Excel商品匹配.字段(_匹配方式);
            fields.Add("数量");
            string str_缺少 = Excel商品匹配.缺少的列(_dt, fields);
            return str_缺少 == "" ? "" : "缺少列：" + str_缺少;
        }

        /// <summary>
        /// Excel 每一行按匹配方式找商品：唯一找到且所选仓库有库存的为“唯一匹配”，其余为多匹配、无匹配、无库存
        /// </summary>
        private void AddData()
        {
            List<string> fields = Excel商品匹配.字段(_匹配方式);
            // Converted once before the loop, so a non-numeric _仓库ID throws here before any grid
            // row is added.
            int int_仓库ID = Convert.ToInt32(_仓库ID);

            foreach (DataRow dr in _dt.Rows)
            {
                List<int> ids = Excel商品匹配.找商品(dr, fields);

                int i = dgv_Main.Rows.Add();
                DataGridViewRow row = dgv_Main.Rows[i];
                // Every Excel row gets a grid row, and ID 0 stays in place unless exactly one
                // product matches.
                row.Cells["m_商品ID"].Value = 0;
                row.Cells["m_品名"].Value = Excel商品匹配.文本(dr, "商品名称");
                row.Cells["m_货号"].Value = Excel商品匹配.文本(dr, "货号");
                row.Cells["批号"].Value = Excel商品匹配.文本(dr, "批号");
                row.Cells["m_商品数量"].Value = Excel商品匹配.数字(dr, "数量");
                row.Cells["m_商品单价"].Value = Excel商品匹配.数字(dr, "单价");
                row.Cells["m_备注"].Value = Excel商品匹配.文本(dr, "备注");

                // Checks run in order: no match, then several matches, then stock, so each row
                // lands in exactly one counter.
                if (ids.Count == 0)
                {
                    row.Cells["m_匹配状态"].Value = "无匹配";
                    _int_无匹配数++;
                    continue;
                }
                if (ids.Count > 1)
                {
                    row.Cells["m_匹配状态"].Value = "多匹配";
                    _int_多匹配数++;
                    continue;
                }

                // Exactly one product matched, so its stored name, spec and unit replace the Excel
                // text.
                o_Goods oGoods = biz_Goods.Query_oByID(ids[0].ToString());
                row.Cells["m_商品ID"].Value = oGoods.商品ID;
                row.Cells["m_品名"].Value = oGoods.品名;
                row.Cells["m_规格"].Value = oGoods.规格;
                row.Cells["m_单位"].Value = oGoods.单位;
                // Excel 里没有单价时按零售价
                if (!_dt.Columns.Contains("单价")) row.Cells["m_商品单价"].Value = oGoods.零售价;

                // Stock is looked up for this product in the chosen warehouse, and it is shown
                // even when the row ends up as 无库存.
                decimal deci_库存 = Excel商品匹配.库存数(dr, fields, oGoods.商品ID, int_仓库ID);
                row.Cells["m_库存"].Value = deci_库存;
                // 不计算库存的商品不看库存
                if (oGoods.不计算库存 == 0 && deci_库存 <= 0)
                {
                    row.Cells["m_匹配状态"].Value = "无库存";
                    _int_无库存数++;
                    continue;
                }
                // Reached only with a single match and either stock above zero or 不计算库存 not 0. For
                // example, stock 0 with 不计算库存 = 1 still counts as 唯一匹配.
                row.Cells["m_匹配状态"].Value = "唯一匹配";
                _int_匹配数++;
            }
        }
    }
}
