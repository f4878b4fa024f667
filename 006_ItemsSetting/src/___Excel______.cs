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
        /// fields or on 商品编码, then hands the rest to Load_商品信息 and closes with OK only when that
        /// returns an empty string.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            if (_ds == null && _dt_XmlDataTable == null)
                return;
            if (!CheckGoodType())
                return;
            bool y = false;
            //调用小窗体以获取信息，
            FrmD_LoadExcel_防重复字段 f = new FrmD_LoadExcel_防重复字段();
            if (f.ShowDialog() != DialogResult.OK)
                return;
            y = f._Is_自动生成拼音码;
            string s = f._str_字段列表;
            // The progress window is only created for more than 100 rows; every later use checks
            // it for null.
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
            // _dt is the lookup table for both duplicate filters; the Select expressions assume it
            // has a 序号 column matching the grid row index i.
            DataTable _dt = (DataTable)商品资料.Load_商品资料_附加状态(dgv_Main, true);
            // An empty s splits into one empty entry, so the list is never empty here; the s == ""
            // branch below is what bypasses the checks in that case.
            List<string> _list_防重复字段 = new List<string>(s.Split(','));
            bool _bool_检查编码 = false;
            // The product code is taken out of the field list and checked on its own, so a row
            // with an empty code is not treated as duplicating other rows with empty codes.
            if (_list_防重复字段.Contains("商品编码"))
            {
                _bool_检查编码 = true;
                _list_防重复字段.Remove("商品编码");
            }
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                o_Goods _goods = new o_Goods();
                if (dgv_Main.Rows[i].Cells["商品条码"].Value != null)
                {
                    _goods.str_商品条码 = Convert.ToString(dgv_Main.Rows[i].Cells["商品条码"].Value);
                }
                if (dgv_Main.Rows[i].Cells["商品名称"].Value != null)
                {
                    _goods.str_商品名称 = dgv_Main.Rows[i].Cells["商品名称"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["规格"].Value != null)
                {
                    _goods.str_规格 = dgv_Main.Rows[i].Cells["规格"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["产地"].Value != null)
                {
                    _goods.str_产地 = dgv_Main.Rows[i].Cells["产地"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["类别"].Value != null)
                {
                    _goods.str_类别 = dgv_Main.Rows[i].Cells["类别"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["计量单位"].Value != null)
                {
                    _goods.str_计量单位 = dgv_Main.Rows[i].Cells["计量单位"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["零售价"].Value != null)
                {
                    _goods.dec_零售价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["零售价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["附加状态"].Value != null)
                {
                    _goods.str_附加状态 = dgv_Main.Rows[i].Cells["附加状态"].Value.ToString();
                }
                if (dgv_Main.Rows[i].Cells["进价"].Value != null)
                {
                    _goods.dec_进价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["进价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["批发价"].Value != null)
                {
                    _goods.dec_批发价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["批发价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["会员价"].Value != null)
                {
                    _goods.dec_会员价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["会员价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["最低价"].Value != null)
                {
                    _goods.dec_最低价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["最低价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["最高价"].Value != null)
                {
                    _goods.dec_最高价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["最高价"].Value.ToString());
                }
                if (dgv_Main.Rows[i].Cells["商品编码"].Value != null)
                {
                    _goods.str_商品编码 = dgv_Main.Rows[i].Cells["商品编码"].Value.ToString();
                }
                // These Convert.ToDecimal calls have no null guard; a null cell gives 0, but
                // non-numeric text throws and aborts the whole import.
                _goods.dec_库存上限 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["库存上限"].Value);
                _goods.str_ID = 0;
                _goods.int_是否停用 = 0;
                _goods.int_供应商 = 0;
                _goods.dec_库存下限 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["库存下限"].Value);
                // Overwrites the 零售价 set above; a null cell now yields 0 instead of being left
                // unset.
                _goods.dec_零售价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["零售价"].Value);
                _goods.dec_成本价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["成本价"].Value);
                _goods.dec_库存数量 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["库存数量"].Value);
                if (dgv_Main.Rows[i].Cells["是否停用"].Value != null)
                {
                    _goods.int_是否停用 = dgv_Main.Rows[i].Cells["是否停用"].Value.ToString() == "是" ? 1 : 0;
                }
                if (dgv_Main.Rows[i].Cells["是否称重"].Value != null)
                {
                    _goods.int_是否称重 = dgv_Main.Rows[i].Cells["是否称重"].Value.ToString() == "是" ? 1 : 0;
                }

                // With auto-generation on, any 拼音码 column in the sheet is ignored.
                if (y)
                {
                    if (dgv_Main.Rows[i].Cells["商品名称"].Value != null)
                        _goods.str_拼音码 = TalmeFen.PingYingMa.Get_拼音码(dgv_Main.Rows[i].Cells["商品名称"].Value.ToString());
                }
                else if (dgv_Main.Rows[i].Cells["拼音码"].Value != null)
                {
                    _goods.str_拼音码 = dgv_Main.Rows[i].Cells["拼音码"].Value.ToString();
                }

                if (_frm_进度条 != null)
                    _frm_进度条.Set_进度(dgv_Main.Rows.Count, i);

                if (s == "")
                {
                    // A record failing the length check stops the whole import and nothing is
                    // saved, including rows already collected.
                    if (!Check_字段长度(_goods))
                        return;
                    _list_商品资料.Add(_goods);
                    continue;
                }

                bool _bool_重复 = false;
                //存在编码不记录
                if (_bool_检查编码)
                {
                    string _str_编码 = Convert.ToString(dgv_Main.Rows[i].Cells["商品编码"].Value);
                    if (!string.IsNullOrEmpty(_str_编码))
                    {
                        // Single quotes are doubled so a code containing ' stays a valid
                        // DataTable.Select literal; 序号 <> i excludes the row itself, so a match
                        // means another row shares the code.
                        string _str_编码条件 = "商品编码 = '" + _str_编码.Replace("'", "''") + "' and 序号 <> " + i;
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
                    foreach (string r in _list_防重复字段)
                    {
                        string _str_字段 = r;
                        // The dialog may return 条形码, but the grid column is 商品条码, so the name is
                        // mapped before it is used as both a filter column and a cell key.
                        if (_str_字段 == "条形码")
                            _str_字段 = "商品条码";
                        _str_条件 = _str_条件 + " and " + _str_字段 + " = '"
                            + Convert.ToString(dgv_Main.Rows[i].Cells[_str_字段].Value).Replace("'", "''") + "'";
                    }
                    // Every row in a duplicate group matches another row, so all members are
                    // coloured and skipped, not just the later copies. Two rows with the same code
                    // are both counted and neither is saved.
                    _str_条件 = _str_条件 + " and 序号 <> " + i;
                    if (_dt.Select(_str_条件).Length > 0)
                    {
                        _int_重复条数++;
                        _bool_重复 = true;
                    }
                }
                // A row found by either check is counted in its own counter, so one row can raise
                // both totals.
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
            // The progress window is passed by ref so the loader can drive it. A non-empty return
            // is a failure; _error is shown as the message on success.
            string _result = Parameters.ShangPin.资料.Load_商品信息(_list_商品资料, s, out _error, ref _frm_进度条, true);//数据加载到数据库
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            if (_result != "")
            {
                MessageBox.Show(_result);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Load mode 1 keeps products cached, so the cache is refreshed after import.
            if (Parameters.ShangPin.资料.int_加载方式 == 1)
                Parameters.ShangPin.资料.ReLoad_商品资料();
            MessageBox.Show(_error);
            this.DialogResult = DialogResult.OK;//关闭父窗体导入其他数据
            this.Close();
        }
        
    }
}
