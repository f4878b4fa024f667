/*
 * Handles the buttons of a form that matches rows from an Excel sheet to goods and turns the
 * matched rows into purchase entries. Matching resets the counters, checks the sheet's fields,
 * fills the grid through AddData and reports the counts. Importing relies on those counters and on
 * the grid's match-status column, so matching has to run first. Import rejects rows with a bad
 * purchase price, builds an o_Zhang_In for each matched row, stores the result in _oZhangIns and
 * closes the form.
 */
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
namespace Stock

{
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// These are the column names read from dgv_Main and _dt, and 状态_已匹配 is the exact status
        /// text a row needs in order to be imported.
        /// </summary>
        private const string 列_匹配状态 = "匹配状态";
        private const string 状态_已匹配 = "成功匹配!";
        private const string 列_商品 = "商品";
        private const string 列_进价 = "进价";
        private const string 列_数量 = "数量";
        private const string 列_对应 = "对应";
        private const string 列_单位 = "单位";
        private const string 列_日期 = "日期";
        private const string 列_批号 = "批号";

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            if (_int_匹配数 <= 0)
            {
                ShowMsgInfor("没有可导入的数据！");
                return;
            }
            DataTable dt = _dt;
            DataView dv = dt.DefaultView;
            // For 采购退货 only a negative 进价 is an error, while for 采购入库 zero also fails, so a price
            // of 0 passes for a return but blocks a purchase import.
            if (_PiaoType == "采购退货" && dt.Columns.Contains(列_进价))
            {
                dv.RowFilter = "进价 < 0";
            }
            if (_PiaoType == "采购入库" && dt.Columns.Contains(列_进价))
            {
                dv.RowFilter = "进价 <= 0";
            }
            // When no filter was set, because the bill type differs or there is no 进价 column,
            // ToTable returns every row of the view.
            DataTable dtErr = dv.ToTable();
            if (dtErr != null && dtErr.Rows.Count != 0)
            {
                ShowMsgInfor("有" + dtErr.Rows.Count + "条数据不符合要求！");
                return;
            }
            string msg = "共匹配" + _int_匹配数 + "条，确定导入吗？";
            if (MessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            _frm_进度条 = new Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.Refresh();
            List<o_Zhang_In> listZhang = new List<o_Zhang_In>();
            // The loop walks the grid rather than _dt, and it skips rows whose status is not
            // 状态_已匹配 or whose goods lookup returns null.
            for (int heng = 0; heng < dgv_Main.Rows.Count; heng++)
            {
                DataGridViewCellCollection cells = dgv_Main.Rows[heng].Cells;
                if (cells[列_匹配状态].Value.ToString() != 状态_已匹配)
                {
                    continue;
                }
                o_Zhang_In zhang = new o_Zhang_In();
                o_Goods goods = DataQuery.GoodsQuery.GetGoods(cells[列_商品].Value.ToString());
                if (goods == null)
                {
                    continue;
                }
                zhang.商品ID = goods.商品ID;
                if (cells[列_进价].Value != null)
                {
                    // Price and quantity are rounded to 4 places and the amount to 2, so 1.23456 ×
                    // 3 gives 进价 1.2346 and 金额 3.70 (from 3.7038).
                    zhang.进价 = Math.Round(Convert.ToDecimal(cells[列_进价].Value), 4);
                }
                zhang.数量 = Math.Round(Convert.ToDecimal(cells[列_数量].Value), 4);
                zhang.金额 = Math.Round(zhang.进价 * zhang.数量, 2);
                zhang.帐备注 = cells[列_对应].Value == null ? "" : cells[列_对应].Value.ToString();
                zhang.une_Goods_UnitID = ConvertIntToGuid(cells[列_单位].Value);
                // A date equal to DateTime.MinValue counts as empty and leaves 有效期 unset, and
                // Convert.ToDateTime throws on text it cannot parse.
                if (cells[列_日期].Value != null && Convert.ToDateTime(cells[列_日期].Value.ToString()) != DateTime.MinValue)
                {
                    zhang.有效期 = Convert.ToDateTime(cells[列_日期].Value.ToString());
                }
                if (cells[列_批号].Value != null && cells[列_批号].Value.ToString() != "")
                {
                    zhang.批号 = cells[列_批号].Value.ToString();
                }
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, heng);
                }
                listZhang.Add(zhang);
            }
            // _oZhangIns is replaced only when at least one entry was built, otherwise it keeps
            // its earlier value.
            if (listZhang.Count > 0)
            {
                _oZhangIns = listZhang.ToArray();
            }
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            Close();
        }
        private void btn_查看模板_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Any exception from opening the template is shown as the not-found message.
                string str = Application.StartupPath + "路径_采购工商品入库";
                if (!File.Exists(str))
                {
                    ShowMsgInfor("模块地址不存在请联系客服！");
                    return;
                }
                System.Diagnostics.Process.Start(str);
            }
            catch (System.Exception)
            {
                ShowMsgInfor("未找到模板,请联系客服！");
            }
        }
        private void btn_修改_Click(object sender, System.EventArgs e)
        {
            FrmD_选择商品匹配方式 frmD_选择商品匹配方式 = new FrmD_选择商品匹配方式();
            // For returns the dialog is told not to use batch numbers, and after OK the chosen
            // setting is read back through LoadReg.
            if (_PiaoType == "采购退货")
            {
                frmD_选择商品匹配方式.is使用批号 = false;
            }
            if (DialogResult.OK == frmD_选择商品匹配方式.ShowDialog())
            {
                txt_匹配方式.Text = Frame.CommonX.LoadReg("商品匹配", "匹配方式", "匹配方式", "");
            }
        }
        private void btn_开始匹配_Click(object sender, System.EventArgs e)
        {
            // The grid is cleared before the setting is checked, so a failed check still leaves it
            // empty.
            dgv_Main.Rows.Clear();
            _str_匹配方式s = txt_匹配方式.Text.Trim();
            if (_str_匹配方式s == "")
            {
                ShowMsgInfor("请先设置匹配字段！");
                return;
            }
            // The counters are reset before the Excel check, so if that check fails 匹配数 stays zero
            // and import refuses to run.
            _int_多匹配数 = _int_匹配数 = _int_无匹配数 = 0;
            string str = Check_Excel文件中的字段();
            if (str != "")
            {
                ShowMsgInfor(str + "！请检查Excel！");
                return;
            }
            AddData();
            lb_提示1.Text = "已经成功匹配" + _int_匹配数.ToString() + "条";
            lb_提示2.Text = "重复匹配了" + _int_多匹配数 + "条，无匹配" + _int_无匹配数 + "条";
        }
    }
}
