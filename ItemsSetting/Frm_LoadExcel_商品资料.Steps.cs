/*
 * Drives a step-by-step goods import dialog. Pressing the next button runs Check_ExcelFile, which
 * on the first tab gets a table from ReadGoodsInfo, drops blank rows, copies matching columns into
 * dgv_Main and validates each row before the tab may advance. IsNumber backs the numeric checks on
 * price and discount columns. The click handler then enables or shows buttons depending on whether
 * the last tab has been reached. DvRowFilter rewrites column words in a filter string by plain
 * text replacement.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 批量导入商品资料
    /// </summary>
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        #region Excel导入

        /// <summary>
        /// 判断Excel是否OK
        /// </summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            // The next button calls this on every step, so checks run only on the first tab and
            // any later tab passes at once.
            if (this.tabControl1.SelectedTab != this.tabItem_第一步)
            {
                return true;
            }

            if (!File.Exists(txt_Excel文件路径.Text))
            {
                MessageBox.Show("请选择Excel文件及工作表！");
                return false;
            }
            if (cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择Excel文件及工作表！");
                return false;
            }

            // Rows are removed from the end backwards so that RemoveAt does not shift the indexes
            // still to be visited.
            DataTable 导入表 = ReadGoodsInfo();

            // 去除可能存在的全空行
            int colCount = 导入表.Columns.Count;
            int rowCount = 导入表.Rows.Count;
            for (int i = rowCount - 1; i >= 0; i--) // 倒序遍历方便删除
            {
                bool allEmpty = true;
                for (int j = 0; j < colCount; j++)
                {
                    // One non-blank cell is enough to keep the row, so the inner loop stops at the
                    // first one.
                    if (!string.IsNullOrWhiteSpace(导入表.Rows[i][j].ToString()))
                    {
                        allEmpty = false;
                        break;
                    }
                }
                if (allEmpty)
                {
                    导入表.Rows.RemoveAt(i);
                }
            }

            // The grid is cleared before refilling, so reading the file again replaces earlier
            // rows instead of appending them.
            dgv_Main.Rows.Clear();
            if (导入表 == null)
            {
                this.txt_合计.Text = "";
            }
            else
            {
                for (int i = 0; i < 导入表.Rows.Count; i++)
                {
                    int rowIndex = dgv_Main.Rows.Add();
                    DataGridViewRow dr = dgv_Main.Rows[rowIndex];
                    foreach (DataGridViewColumn dgv in dgv_Main.Columns)
                    {
                        // Only grid columns whose Name also exists as a table column are filled;
                        // other grid cells stay empty, and extra table columns are ignored.
                        if (导入表.Columns.Contains(dgv.Name))
                        {
                            dr.Cells[dgv.Name].Value = 导入表.Rows[i][dgv.Name];
                        }
                    }
                }
                this.txt_合计.Text = "已匹配行数：" + 导入表.Rows.Count.ToString();
            }

            #region 数据合法性检查
            //合法性检查与数据验证
            string errorInfo = "";
            // The loop stops at the first row with any error, so the message lists only that row's
            // problems.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow dr = dgv_Main.Rows[i];
                // Moving the current cell here leaves the grid's selection on the row that failed
                // when the method returns false.
                dgv_Main.CurrentCell = dr.Cells["品名"];

                if (dr.Cells["品名"].Value == null || dr.Cells["品名"].Value.ToString() == "")
                {
                    errorInfo += "品名不能为空；";
                }
                // Empty or null price cells are allowed; only a non-empty value must pass
                // IsNumber.
                if (dr.Cells["默认进价"].Value != null && dr.Cells["默认进价"].Value.ToString() != "" && !IsNumber(dr.Cells["默认进价"].Value.ToString()))
                {
                    errorInfo += "默认进价应为数字；";
                }
                if (dr.Cells["普通限价"].Value != null && dr.Cells["普通限价"].Value.ToString() != "" && !IsNumber(dr.Cells["普通限价"].Value.ToString()))
                {
                    errorInfo += "普通限价应为数字；";
                }
                if (dr.Cells["商品折扣"].Value != null && dr.Cells["商品折扣"].Value.ToString() != "" && !IsNumber(dr.Cells["商品折扣"].Value.ToString()))
                {
                    errorInfo += "商品折扣应为数字；";
                }
                if (dr.Cells["参考售价1"].Value != null && dr.Cells["参考售价1"].Value.ToString() != "" && !IsNumber(dr.Cells["参考售价1"].Value.ToString()))
                {
                    errorInfo += "参考售价1应为数字；";
                }
                if (dr.Cells["参考售价2"].Value != null && dr.Cells["参考售价2"].Value.ToString() != "" && !IsNumber(dr.Cells["参考售价2"].Value.ToString()))
                {
                    errorInfo += "参考售价2应为数字；";
                }
                if (dr.Cells["特价"].Value != null && dr.Cells["特价"].Value.ToString() != "" && !IsNumber(dr.Cells["特价"].Value.ToString()))
                {
                    errorInfo += "特价应为数字；";
                }

                if (errorInfo != "")
                {
                    MessageBox.Show("数据验证失败：" + errorInfo + "请修改后重新读取Excel！");
                    return false;
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// 获取行滤镜
        /// </summary>
        /// <param name="rowFilter"></param>
        /// <returns></returns>
        public string DvRowFilter(string rowFilter)
        {
            // Replacements apply in order, so earlier results are rewritten again: "编号长度" becomes
            // "编号" and then "货号", and "特殊编号" becomes "条码" and then "条形码".
            return rowFilter
                .Replace("编号长度", "编号")
                .Replace("特殊编号", "条码")
                .Replace("商品名称", "名称")
                .Replace("规格", "规格型号")
                .Replace("编号", "货号")
                .Replace("条码", "条形码")
                .Replace("编号是否为空", "编号为空");
        }

        /// <summary>
        /// 是否数字
        /// </summary>
        /// <param name="strNumber">数字串</param>
        /// <returns>true合格，false不合格</returns>
        private bool IsNumber(string strNumber)
        {
            // Any character other than a digit, dot or minus makes the value fail at once.
            Regex notNumberRegex = new Regex("[^0-9.-]");
            Regex moneyRegex = new Regex("^\\d+\\.\\d{2}$");
            Regex decRegex = new Regex("^\\d+\\.\\d{1,2}$");
            string prePattern = "^-$|^-\\.+$|-.*-";
            string subfixPattern = "^[0-9]\\d*(.\\d+)?$";
            string[] patterns = new string[5];
            patterns[0] = "(";
            patterns[1] = prePattern;
            patterns[2] = ")|(";
            patterns[3] = subfixPattern;
            patterns[4] = ")";
            // The built pattern is "(^-$|^-\.+$|-.*-)|(^[0-9]\d*(.\d+)?$)", where the unescaped
            // dot matches any character.
            Regex regex = new Regex(string.Concat(patterns));
            if (notNumberRegex.IsMatch(strNumber))
            {
                return false;
            }
            // A value with one or two decimals, such as "12.50" or "3.5", is a number.
            if (moneyRegex.IsMatch(strNumber))
            {
                return true;
            }
            if (decRegex.IsMatch(strNumber))
            {
                return true;
            }
            // "12" matches the second group and returns true; "-5" passes the character check but
            // matches no pattern, so it returns false.
            return regex.IsMatch(strNumber);
        }

        #endregion

        /// <summary>
        /// 点击下一步事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            // 第一步检验数据合法性
            if (!Check_ExcelFile()) return;

            // On the last tab the index is not advanced; only the buttons change.
            if (this.tabControl1.SelectedTabIndex >= (this.tabControl1.Tabs.Count - 1))
            {
                btn_上一步.Enabled = true;
                this.btn_下一步.Enabled = false;
            }
            else
            {
                // 如果还有下一步，则正常跳到下一步
                this.tabControl1.SelectedTabIndex += 1;
                btn_上一步.Enabled = true;
            }

            // This test reads the index after any advance above, so moving onto the last tab
            // disables the next button and enables import.
            if (this.tabControl1.SelectedTabIndex != (this.tabControl1.Tabs.Count - 1))
            {
                this.btn_导入数据.Enabled = this.btn_全不选.Visible = this.btn_全选.Visible = false;
            }
            else
            {
                this.btn_下一步.Enabled = false;
                this.btn_导入数据.Enabled = this.btn_全不选.Visible = this.btn_全选.Visible = true;
            }

            this.lb_合计.Visible = this.txt_合计.Visible = true;
            AutoSet_商品分类();
            // This follows the import button's Visible, which this handler does not change, not
            // its Enabled.
            btn_选择分类.Visible = btn_导入数据.Visible;
        }
    }
}
