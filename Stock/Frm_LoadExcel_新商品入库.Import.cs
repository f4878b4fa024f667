/*
 * Checks the rows of dgv_Main, which hold new goods to be stocked in, and turns them into an array
 * of o_Zhang_InNew once the user confirms. btn_导入数据_Click works in stages. A first pass checks
 * field lengths through check_Cell长度 and collects per-row value errors into a DataTable. A length
 * problem stops with a message, value errors are listed in FrmD_LoadExcel_错误商品提示, and only a grid
 * with neither reaches the OK/Cancel prompt. A second pass copies every row into an object while
 * _frm_进度条 shows progress, stores the array in _oZhangInNews and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            int i;
            bool isHave = false;
            string columnName = "";

            // An empty grid returns at once, with no message and nothing stored.
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }

            isHave = false;
            // dt gets one row for each grid row that has value errors, identified by code, name
            // and store code, with the joined messages in 结果. It is the data handed to the error
            // dialog.
            DataTable dt = new DataTable();
            dt.Columns.Add("商品编码", typeof(string));
            dt.Columns.Add("商品名称", typeof(string));
            dt.Columns.Add("门店编码", typeof(string));
            dt.Columns.Add("结果", typeof(string));

            //检查数据
            for (i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Each of the seven checks passes a column, a length limit and true, and any true
                // result sets isHave. The loop does not stop there, but only the flag survives,
                // not which row or cell failed.
                if (check_Cell长度(dgv_Main.Rows[i].Cells["商品编码"], 60, true))
                {
                    isHave = true;
                }
                if (check_Cell长度(dgv_Main.Rows[i].Cells["商品名称"], 100, true))
                {
                    isHave = true;
                }
                if (check_Cell长度(dgv_Main.Rows[i].Cells["门店编码"], 12, true))
                {
                    isHave = true;
                }
                if (check_Cell长度(dgv_Main.Rows[i].Cells["大区"], 20, true))
                {
                    isHave = true;
                }
                if (check_Cell长度(dgv_Main.Rows[i].Cells["备注"], 100, true))
                {
                    isHave = true;
                }
                if (check_Cell长度(dgv_Main.Rows[i].Cells["地区"], 30, true))
                {
                    isHave = true;
                }
                if (check_Cell长度(dgv_Main.Rows[i].Cells["规格"], 40, true))
                {
                    isHave = true;
                }

                // columnName is reset for every row so that messages from one row never carry into
                // the next.
                columnName = "";
                // Convert.ToString turns a null cell into "", so a null or empty sale price skips
                // this test entirely.
                if (Convert.ToString(dgv_Main.Rows[i].Cells["销售价"].Value) != "" && Convert.ToDecimal(dgv_Main.Rows[i].Cells["销售价"].Value.ToString()) < 0)
                {
                    columnName = "销售价不能小于0";
                }
                // The category code is only checked when category management is switched on.
                if (chk_启用商品分类管理.Checked && Convert.ToInt32(dgv_Main.Rows[i].Cells["分类编码"].Value.ToString()) < 0)
                {
                    columnName = columnName + ",分类编码不能小于0";
                }
                // Trimming commas removes the leading separator when only the second error
                // occurred, e.g. ",分类编码不能小于0" becomes "分类编码不能小于0".
                columnName = columnName.Trim(',');

                if (!string.IsNullOrEmpty(columnName))
                {
                    DataRow dr = dt.NewRow();
                    dr["商品编码"] = Convert.ToString(dgv_Main.Rows[i].Cells["商品编码"].Value);
                    dr["商品名称"] = Convert.ToString(dgv_Main.Rows[i].Cells["商品名称"].Value);
                    dr["门店编码"] = Convert.ToString(dgv_Main.Rows[i].Cells["门店编码"].Value);
                    dr["结果"] = columnName;
                    dt.Rows.Add(dr);
                }
            }

            // Length problems take precedence: when both kinds occur, the value errors gathered in
            // dt are never shown.
            if (isHave)
            {
                MessageBox.Show("数据长度超出限制，请检查后再导入。");
                return;
            }

            // The error dialog is modal, and the handler then returns without importing, so the
            // user has to correct the data and click again.
            if (dt.Rows.Count != 0)
            {
                FrmD_LoadExcel_错误商品提示 frm = new FrmD_LoadExcel_错误商品提示();
                frm.dt = dt;
                frm.moudleTitle = "导入数据产生数据";
                frm.ShowDialog();
                return;
            }

            // Cancel at this prompt leaves the grid, the form and _oZhangInNews untouched.
            DialogResult dialogResult = MessageBox.Show("是否导入正确数据？", "导入数据产生数据", MessageBoxButtons.OKCancel);
            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            // _frm_进度条 is a form-level field; it is created just before the copy pass and closed
            // and set to null after it.
            _frm_进度条 = new Frame.Frm_进度条();
            _frm_进度条._str_标题 = "正在导入，请稍侯...";
            _frm_进度条.Show();
            _frm_进度条.Refresh();

            List<o_Zhang_InNew> _oZhangInNewList = new List<o_Zhang_InNew>();
            for (i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Each grid row yields exactly one object, in grid order, even when its cells are
                // empty. A cell whose Value is null leaves the property at its default. Text
                // fields have every space removed, not only the outer ones, so "AB 12" becomes
                // "AB12".
                o_Zhang_InNew oZhangInNew = new o_Zhang_InNew();
                if (dgv_Main.Rows[i].Cells["商品编码"].Value != null)
                {
                    oZhangInNew.条码 = dgv_Main.Rows[i].Cells["商品编码"].Value.ToString().Replace(" ", "");
                }
                // 批号 starts as "" so a row without a batch cell value still gets an empty string;
                // a non-null cell replaces it further down.
                oZhangInNew.批号 = "";
                if (dgv_Main.Rows[i].Cells["备注"].Value != null)
                {
                    oZhangInNew.备注 = dgv_Main.Rows[i].Cells["备注"].Value.ToString().Replace(" ", "");
                }
                if (dgv_Main.Rows[i].Cells["单位"].Value != null)
                {
                    oZhangInNew.单位 = dgv_Main.Rows[i].Cells["单位"].Value.ToString().Replace(" ", "");
                }
                if (dgv_Main.Rows[i].Cells["门店编码"].Value != null)
                {
                    oZhangInNew.StoreCode = dgv_Main.Rows[i].Cells["门店编码"].Value.ToString().Replace(" ", "");
                }
                if (dgv_Main.Rows[i].Cells["商品名称"].Value != null)
                {
                    oZhangInNew.品名 = dgv_Main.Rows[i].Cells["商品名称"].Value.ToString().Replace(" ", "");
                }
                if (dgv_Main.Rows[i].Cells["数量"].Value != null)
                {
                    oZhangInNew.数量 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["数量"].Value.ToString());
                }
                if (Convert.ToString(dgv_Main.Rows[i].Cells["销售价"].Value) != "")
                {
                    // Prices are rounded to 4 decimal places. An empty cell leaves the property at
                    // its default.
                    oZhangInNew.零售价 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["销售价"].Value.ToString()), 4);
                }
                if (dgv_Main.Rows[i].Cells["进价"].Value != null)
                {
                    // The purchase, wholesale, member, delivery, cost, lowest and discount values
                    // are all rounded to 4 decimal places, and are tested only for null before
                    // conversion.
                    oZhangInNew.进价 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["进价"].Value.ToString()), 4);
                }
                if (dgv_Main.Rows[i].Cells["大区"].Value != null)
                {
                    oZhangInNew.Region = dgv_Main.Rows[i].Cells["大区"].Value.ToString().Replace(" ", "");
                }
                if (dgv_Main.Rows[i].Cells["地区"].Value != null)
                {
                    oZhangInNew.Area = dgv_Main.Rows[i].Cells["地区"].Value.ToString().Replace(" ", "");
                }
                if (dgv_Main.Rows[i].Cells["批发价"].Value != null)
                {
                    oZhangInNew.WholesalePrice = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["批发价"].Value.ToString()), 4);
                }
                if (dgv_Main.Rows[i].Cells["会员价"].Value != null)
                {
                    oZhangInNew.MemberPrice = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["会员价"].Value.ToString()), 4);
                }
                if (dgv_Main.Rows[i].Cells["配送价"].Value != null)
                {
                    oZhangInNew.DeliveryPrice = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["配送价"].Value.ToString()), 4);
                }
                if (dgv_Main.Rows[i].Cells["成本价"].Value != null)
                {
                    oZhangInNew.CostPrice = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["成本价"].Value.ToString()), 4);
                }
                if (dgv_Main.Rows[i].Cells["最低价"].Value != null)
                {
                    oZhangInNew.最低限价 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["最低价"].Value.ToString()), 4);
                }
                if (dgv_Main.Rows[i].Cells["折扣"].Value != null)
                {
                    oZhangInNew.Discount = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["折扣"].Value.ToString()), 4);
                }
                if (dgv_Main.Rows[i].Cells["供应商"].Value != null)
                {
                    // Supplier and batch number keep their spaces, unlike the other text fields.
                    oZhangInNew.Supplier = Convert.ToString(dgv_Main.Rows[i].Cells["供应商"].Value);
                }
                if (dgv_Main.Rows[i].Cells["规格"].Value != null)
                {
                    oZhangInNew.规格 = Convert.ToString(dgv_Main.Rows[i].Cells["规格"].Value);
                }
                if (dgv_Main.Rows[i].Cells["批号"].Value != null)
                {
                    oZhangInNew.批号 = Convert.ToString(dgv_Main.Rows[i].Cells["批号"].Value);
                }
                // 规格 is set again here regardless of the earlier branch, now with spaces removed;
                // a null cell ends up as "".
                oZhangInNew.规格 = Convert.ToString(dgv_Main.Rows[i].Cells["规格"].Value).Replace(" ", "");
                // A 快捷码 that does not convert to an integer is ignored: M_ProductName keeps its
                // default and the row is still imported.
                try
                {
                    if (dgv_Main.Rows[i].Cells["快捷码"].Value != null)
                    {
                        oZhangInNew.M_ProductName = Convert.ToInt32(dgv_Main.Rows[i].Cells["快捷码"].Value.ToString());
                    }
                }
                catch (Exception)
                {
                }
                // The amount is quantity times purchase price rounded to 2 places, e.g. 3 × 1.2345
                // = 3.7035, stored as 3.70.
                oZhangInNew.金额 = Math.Round(oZhangInNew.数量 * oZhangInNew.进价, 2);

                if (_frm_进度条 != null)
                {
                    // The progress form is told the total row count and the current index after
                    // each row.
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                }
                _oZhangInNewList.Add(oZhangInNew);
            }

            if (_oZhangInNewList.Count > 0)
            {
                this._oZhangInNews = _oZhangInNewList.ToArray();
            }

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            // The form closes only after the progress form is closed, with the imported rows left
            // in _oZhangInNews.
            this.Close();
        }
    }
}
