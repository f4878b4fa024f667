/*
 * Fills dgv_Main from the imported table _dt, one grid row per source row that has both a
 * Name_KouLiangDanJia and a Name_Count value. For each such row, AddData builds a filter string
 * from the columns listed in the comma-separated _str_匹配方式s, queries goods with
 * Pro_Goods.GetObjects_ByPar, and records no match, one match (with the goods Oid) or several
 * matches in a status cell and in three counters. Optional columns present in _dt are copied
 * across, and the line total is the rounded product of unit price and count. is_字段符合匹配条件 decides
 * which columns join the filter. A progress window is shown during the loop and closed in finally.
 */
using System;
using System.IO;//文件处理命名空间

using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.OleDb;

using Parameters;
using Stock;
using Frame;

namespace Stock
{
    /// <summary>
    /// 加载Excel数据
    /// </summary>
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        private void AddData()
        {
            Frm_进度条 frm_进度条 = null;

            // With no match columns configured nothing is imported, and the method returns before
            // the progress window is created.
            if (_str_匹配方式s == "")
            {
                return;
            }
            frm_进度条 = new Frm_进度条();
            frm_进度条.Show();
            // Refresh forces the window to paint now, because the loop that follows runs on the
            // same UI thread and would block painting until it ends.
            frm_进度条.Refresh();
            try
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {

                    // A row is processed only when both unit price and count are non-empty; DBNull
                    // cells give "" from ToString and are skipped too. Skipped rows add no grid
                    // row and do not advance the progress bar.
                    if (_dt.Rows[i][TableNames.Pro_Goods.Name_KouLiangDanJia] != null && _dt.Rows[i][TableNames.Pro_Goods.Name_KouLiangDanJia].ToString() != "" && _dt.Rows[i][TableNames.Pro_Goods.Name_Count] != null && _dt.Rows[i][TableNames.Pro_Goods.Name_Count].ToString() != "")
                    {
                        #region 匹配商品---条形码;商品编码

                        string str_goods = "";
                        for (int j = 0; j < _dt.Columns.Count; j++)
                        {
                            string lineage_ = _dt.Columns[j].ToString();
                            // Only columns named in _str_匹配方式s take part, and each adds one
                            // equality test ending in " and ". Single quotes in the cell value are
                            // doubled, so O'Neil becomes 'O''Neil' inside the filter.
                            if (is_字段符合匹配条件(_str_匹配方式s, lineage_) == true)
                            {
                                if (lineage_ == TableNames.Pro_Goods.Name_code)
                                {
                                    str_goods += " " + TableNames.Pro_Goods.Name_code + "='" + _dt.Rows[i][j].ToString().Replace("'", "''") + "' and ";
                                }
                                else
                                {
                                    str_goods += lineage_ + "='" + _dt.Rows[i][j].ToString().Replace("'", "''") + "' and ";
                                }
                            }
                        }
                        // Removes the trailing "and" left by the loop: "code='6901' and " trims to
                        // "code='6901' and", then the d, n and a are stripped in that order,
                        // leaving "code='6901' ". The value always ends in a quote, so the
                        // trailing character trims stop there.
                        str_goods = str_goods.Trim().TrimEnd('d').TrimEnd('n').TrimEnd('a');//根据条件匹配商品

                        // An empty filter means none of _dt's columns is a match column, so the
                        // import stops for every row. The finally block still closes the progress
                        // window, and grid rows added so far stay.
                        if (str_goods == "")
                        {
                            YjCommon.ShowProw("条件数据不存在，导入失败");
                            return;
                        }
                        // Adds the Name_B_isSys test, comparing it with Parameters.Bool.False, to
                        // every filter.
                        str_goods += " and " + Pro_Goods.Name_B_isSys + "=" + Parameters.Bool.False;

                        Parameters.os_Goods goodss = Pro_Goods.GetObjects_ByPar(str_goods);

                        // A grid row is added whatever the match result, so unmatched and
                        // ambiguous rows still appear with their status text.
                        dgv_Main.Rows.Add();

                        DataGridViewRow dgvr = dgv_Main.Rows[dgv_Main.Rows.Count - 1];

                        // Exactly one of the three counters grows per processed row. Only the
                        // single-match case stores an Oid in the row.
                        if (goodss == null || goodss.objs == null || goodss.objs.Length <= 0)
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.ColumnNames_匹配方式], "无法匹配到商品!");
                            _int_无匹配数++;
                        }
                        else if (goodss.objs.Length == 1)
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.ColumnNames_匹配方式], "成功匹配!");
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.ColumnNames_Oid], goodss.objs[0].ToString());

                            _int_匹配数++;
                        }
                        else if (goodss.objs.Length > 1)
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.ColumnNames_匹配方式], "匹配到多条数据!");
                            _int_多匹配数++;
                        }
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_jinjia))
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_jinjia], _dt.Rows[i][TableNames.Pro_Goods.Name_jinjia]);
                        }
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_shoujia))
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_shoujia], _dt.Rows[i][TableNames.Pro_Goods.Name_shoujia]);
                        }
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_code))
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_code], _dt.Rows[i][TableNames.Pro_Goods.Name_code]);
                        }
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_JiSuanFangShi))
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_JiSuanFangShi], _dt.Rows[i][TableNames.Pro_Goods.Name_JiSuanFangShi]);
                        }
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_KouLiangDanJiaLeiXing))
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_KouLiangDanJiaLeiXing], _dt.Rows[i][TableNames.Pro_Goods.Name_KouLiangDanJiaLeiXing]);
                        }
                        // A date that ShangYueOrXaiYueChuLi turns into DateTime.MinValue leaves
                        // the cell empty; otherwise the converted date is written.
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_YouXiaoKuanQiGuoQiRi) && YjSet.ShangYueOrXaiYueChuLi(_dt.Rows[i][TableNames.Pro_Goods.Name_YouXiaoKuanQiGuoQiRi].ToString()) != DateTime.MinValue)
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_YouXiaoKuanQiGuoQiRi], YjSet.ShangYueOrXaiYueChuLi(_dt.Rows[i][TableNames.Pro_Goods.Name_YouXiaoKuanQiGuoQiRi].ToString()));
                        }
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_ChaoE))
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_ChaoE], _dt.Rows[i][TableNames.Pro_Goods.Name_ChaoE]);
                        }
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_KuCun))
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_KuCun], _dt.Rows[i][TableNames.Pro_Goods.Name_KuCun]);
                        }
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_ZhuangTai))
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_ZhuangTai], _dt.Rows[i][TableNames.Pro_Goods.Name_ZhuangTai]);
                        }
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_BeiZhu))
                        {
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_BeiZhu], _dt.Rows[i][TableNames.Pro_Goods.Name_BeiZhu]);
                        }

                        //添加是否原始
                        if (_dt.Columns.Contains(TableNames.Pro_Goods.Name_B_yuanshichandi))
                        {
                            // The value is wrapped in single quotes, so a cell holding 1 is stored
                            // as '1'.
                            CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_B_yuanshichandi], string.Concat("'", _dt.Rows[i][TableNames.Pro_Goods.Name_B_yuanshichandi], "'"));
                        }

                        decimal double_KouLiangDanjia = CS_L.CS_Language.GetDoubleByString(_dt.Rows[i][TableNames.Pro_Goods.Name_KouLiangDanJia]);
                        decimal double_count = CS_L.CS_Language.GetDoubleByString(_dt.Rows[i][TableNames.Pro_Goods.Name_Count]);

                        CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_Count], double_count);
                        CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.Name_KouLiangDanJia], double_KouLiangDanjia);
                        // The total cell gets the product of unit price and count via
                        // MultiplyRound, e.g. 2.5 and 4 give 10.
                        CS_C.CS_Dgv.SetDgvValue(dgvr.Cells[TableNames.Pro_Goods.ColumnNames_HeNum], PubToNumber.MultiplyRound(double_KouLiangDanjia, double_count));//采购到货单价*数量

                        if (frm_进度条 != null)
                        {
                            // Reports progress as the current index out of the total row count of
                            // _dt.
                            frm_进度条.AddValue(_dt.Rows.Count, i);
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception empties the whole grid, including rows added before the failure,
                // and shows only the exception message.
                dgv_Main.Rows.Clear();
                YjCommon.ShowProw(ex.Message.ToString());
            }
            finally
            {
                if (frm_进度条 != null)
                {
                    frm_进度条.Close(); frm_进度条 = null;
                }
            }
        }




        /// <summary>
        /// Returns true when str_字段名称 equals one entry of the comma-separated list. Entries are
        /// neither trimmed nor case-folded, so "code, barcode" yields " barcode", which does not
        /// match barcode. An empty list returns false.
        /// </summary>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            bool bl = false;
            string[] strs = new string[] { };
            if (str_匹配条件s != "")
            {
                strs = str_匹配条件s.Split(',');
            }
            else
            {
                return false;
            }

            foreach (string str_oo in strs)
            {
                if (str_oo == str_字段名称)
                {
                    bl = true;
                    break;
                }
            }

            return bl;
        }

        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 frm = new FrmD_导入说明();
            // The dialog is modal, so the import form waits until it is closed.
            frm.ShowDialog();
        }

    }
}
