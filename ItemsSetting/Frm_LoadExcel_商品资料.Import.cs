/*
 * Turns the rows of the import grid into product objects and sends them to the product data layer
 * in one batch. The user first picks duplicate-check fields in a dialog. Each row is then compared
 * against a DataTable copy of the grid, first on 商家编码 and then on the remaining chosen fields
 * combined. Any match paints the row red and leaves it out. Kept rows must pass Check_字段长度, and
 * the string returned by Load_商品信息 decides whether the form ends with Cancel or OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// Imports the grid rows as product records, skips rows that duplicate others on the chosen
        /// fields or on 商家编码, then hands the rest to Load_商品信息 and closes with OK only when that
        /// returns an empty string.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // There is nothing to import unless either _ds or _dt_XmlDataTable has been set.
            if (_ds == null && _dt_XmlDataTable == null)
                return;
            if (!CheckGoodType())
                return;
            bool y = false;
            //调用小窗体以获取信息，
            FrmD_LoadExcel_防重复字段 f = new FrmD_LoadExcel_防重复字段();
            // Cancelling the field dialog stops the import before any row is read. y and s then
            // carry its choices: whether to build 拼音码 from 品名, and the comma-separated field list.
            if (f.ShowDialog() != DialogResult.OK)
                return;
            y = f._Is_自动生成拼音码;
            string s = f._str_字段列表;
            // The progress window is created only for more than 100 rows, so every later use
            // checks it for null.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            int _int_重复条数 = 0;
            int _int_编码重复条数 = 0;
            //存储成对象
            List<o_Goods> _list_商品资料 = new List<o_Goods>();
            // _dt is the lookup table for both duplicate filters; its 行号 column holds the grid row
            // index i.
            DataTable _dt = CommFun.Get_DataTable(dgv_Main, true);
            // When s is empty, Split gives a single empty entry, but that list is never used
            // because the s == "" branch skips all duplicate checks.
            List<string> _list_防重复字段 = new List<string>(s.Split(','));
            bool _bool_检查编码 = false;
            if (_list_防重复字段.Contains("商家编码"))
            {
                _bool_检查编码 = true;
                // 商家编码 is removed from the combined condition and checked by its own query, which
                // ignores empty codes. For example, s = "品名,规格,商家编码" marks a row if another row
                // has the same 品名 and 规格, or the same non-empty 商家编码.
                _list_防重复字段.Remove("商家编码");
            }
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                o_Goods _goods = new o_Goods();
                if (dgv_Main.Rows[i].Cells["条码"].Value != null)
                {
                    _goods.条码 = Convert.ToString(dgv_Main.Rows[i].Cells["条码"].Value);
                }
                if (dgv_Main.Rows[i].Cells["品名"].Value != null)
                {
                    _goods.品名 = dgv_Main.Rows[i].Cells["品名"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["规格"].Value != null)
                {
                    _goods.规格 = dgv_Main.Rows[i].Cells["规格"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["分类编号"].Value != null)
                {
                    _goods.分类编号 = dgv_Main.Rows[i].Cells["分类编号"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["单位"].Value != null)
                {
                    _goods.单位 = dgv_Main.Rows[i].Cells["单位"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["售价"].Value != null)
                {
                    _goods.零售价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["售价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["默认进价"].Value != null)
                {
                    _goods.默认进价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["默认进价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["参考售价1"].Value != null)
                {
                    _goods.参考售价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["参考售价1"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["参考售价2"].Value != null)
                {
                    _goods.参考价2 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["参考售价2"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["最低限价"].Value != null)
                {
                    _goods.最低限价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["最低限价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["普通限价"].Value != null)
                {
                    _goods.普通限价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["普通限价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["商家编码"].Value != null)
                {
                    _goods.商家编码 = dgv_Main.Rows[i].Cells["商家编码"].Value.ToString();
                }
                _goods.商品ID = 0;
                _goods.已停用 = 0;
                // Convert.ToDecimal on a null cell value yields 0, so an empty 预警下限 becomes 0
                // instead of throwing.
                _goods.预警下限 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["预警下限"].Value);
                _goods.零售价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["售价"].Value);

                // When y is set, the pinyin code is derived from 品名 and any 拼音码 column is ignored.
                // Otherwise the grid's own 拼音码 is copied if it is present.
                if (y)
                {
                    if (dgv_Main.Rows[i].Cells["品名"].Value != null)
                        _goods.拼音码 = Frame.My_数据转换.ShuRuMa(dgv_Main.Rows[i].Cells["品名"].Value.ToString());
                }
                else if (dgv_Main.Rows[i].Cells["拼音码"].Value != null)
                {
                    _goods.拼音码 = dgv_Main.Rows[i].Cells["拼音码"].Value.ToString();
                }

                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);

                if (s == "")
                {
                    // A row that fails the length check ends the whole handler, so nothing from
                    // the batch is loaded.
                    if (!Check_字段长度(_goods))
                        return;
                    _list_商品资料.Add(_goods);
                    continue;
                }

                bool _bool_重复 = false;
                //存在编码不记录
                if (_bool_检查编码)
                {
                    string _str_编码 = Convert.ToString(dgv_Main.Rows[i].Cells["商家编码"].Value);
                    if (!string.IsNullOrEmpty(_str_编码))
                    {
                        // Single quotes are doubled so a code containing ' stays a valid
                        // DataTable.Select literal; 行号 <> i excludes the row itself, so a match
                        // means another row shares the code.
                        string _str_编码条件 = "商家编码 = '" + _str_编码.Replace("'", "''") + "' and 行号 <> " + i;
                        // The two rows of a pair each match the other. If two rows share the code
                        // A01, both are marked and both are counted.
                        if (_dt.Select(_str_编码条件).Length > 0)
                        {
                            _int_编码重复条数++;
                            _bool_重复 = true;
                        }
                    }
                }
                if (_list_防重复字段.Count != 0)
                {
                    string _str_条件 = "1=1";
                    // Each listed field adds an equality test joined by and. A row is a duplicate
                    // only when some other row equals it on every listed field at once.
                    foreach (string r in _list_防重复字段)
                    {
                        string _str_字段 = r;
                        // A field chosen as 条形码 is looked up under the 商品条码 column name in both
                        // the grid and _dt.
                        if (_str_字段 == "条形码")
                            _str_字段 = "商品条码";
                        _str_条件 = _str_条件 + " and " + _str_字段 + " = '"
                            + Convert.ToString(dgv_Main.Rows[i].Cells[_str_字段].Value).Replace("'", "''") + "'";
                    }
                    _str_条件 = _str_条件 + " and 行号 <> " + i;
                    if (_dt.Select(_str_条件).Length > 0)
                    {
                        _int_重复条数++;
                        _bool_重复 = true;
                    }
                }
                // A row matched by both checks adds one to each counter but is skipped only once.
                if (_bool_重复)
                {
                    for (int j = 0; j < dgv_Main.Columns.Count; j++)
                    {
                        dgv_Main.Rows[i].Cells[j].Style.BackColor = Color.Red;
                    }
                }
                else
                {
                    if (!Check_字段长度(_goods))
                        return;
                    _list_商品资料.Add(_goods);
                }
            }
            // The counts are reported before the empty-list check, so the user still sees them
            // when every row was a duplicate.
            if (_int_重复条数 != 0 || _int_编码重复条数 != 0)
            {
                MessageBox.Show("发现重复数据：按防重复字段重复" + _int_重复条数 + "条，按商品编码重复" + _int_编码重复条数 + "条，已用颜色标记。");
            }
            if (_list_商品资料.Count == 0)
            {
                MessageBox.Show("Excel文档中没有商品数据");
                return;
            }
            string _error = "";
            // Only the rows that passed the checks are sent. The progress window is passed by ref,
            // so the field is checked again after the call before it is closed.
            string _result = Parameters.ShangPin.资料.Load_商品信息(_list_商品资料, s, out _error, ref _frm_进度条, true);//数据加载到数据库
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            // A non-empty returned string is treated as failure: it is shown and the form's result
            // becomes Cancel.
            if (_result != "")
            {
                MessageBox.Show(_result);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The product data is reloaded only when int_加载方式 equals 1.
            if (Parameters.ShangPin.资料.int_加载方式 == 1)
                Parameters.ShangPin.资料.ReLoad_商品资料();
            // On success, the _error text from the load is still shown, even when it is empty.
            MessageBox.Show(_error);
            this.DialogResult = DialogResult.OK;//关闭父窗体导入其他数据
            this.Close();
        }
        
    }
}
