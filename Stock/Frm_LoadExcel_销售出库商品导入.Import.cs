/*
 * Drives a form that matches rows from an imported spreadsheet against goods and turns the matched
 * rows into outbound sale records. The start-matching handler checks the matching mode, the
 * warehouse and the spreadsheet columns, then calls AddData to fill dgv_Main and set the match
 * counters. The import handler later reads those counters and the grid's match status, goods ID,
 * price, quantity, remark and batch columns. It builds the records, stores them in _oZhangOuts for
 * the caller and closes the form. Matching must run before importing, because _int_匹配数, _匹配方式 and
 * _仓库ID are all set during matching.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Frame;
using System.IO;
using Parameters;
using DataQuery;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // The count comes from the last matching pass, so importing before any successful
            // match is refused.
            if (_int_匹配数 <= 0)
            {
                MessageBox.Show("没有匹配成功的记录，无法导入");
                return;
            }

            string str_内容 = "匹配数为" + _int_匹配数 + "条";
            if (MessageBox.Show(str_内容, "您确定要导入么？", MessageBoxButtons.OKCancel) != DialogResult.OK)
            { return; }

            _frm_进度条 = new Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.Refresh();

            List<o_Zhang_Out> list_Zhang_Outs = new List<o_Zhang_Out>();

            for (int int_行数 = 0; int_行数 < dgv_Main.Rows.Count; int_行数++)
            {
                // Only rows marked as a unique match are imported; rows with several matches or no
                // match are skipped.
                if (dgv_Main["m_匹配状态", int_行数].Value.ToString() != "唯一匹配")
                { continue; }

                int int_商品ID = Convert.ToInt32(dgv_Main["m_商品ID", int_行数].Value);
                if (int_商品ID < 1)
                { continue; }

                // The grid's goods ID is re-read from the goods table, so a row whose goods can no
                // longer be found is silently dropped.
                o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods == null)
                { continue; }

                o_Zhang_Out oZhangOut = new o_Zhang_Out();
                oZhangOut.商品ID = oGoods.商品ID;
                oZhangOut.仓库ID = Convert.ToInt32(_仓库ID);

                if (dgv_Main["m_商品单价", int_行数].Value != null)
                {
                    oZhangOut.卖价 = Math.Round(Convert.ToDecimal(dgv_Main["m_商品单价", int_行数].Value), 4);
                }

                if (dgv_Main["m_备注", int_行数].Value != null)
                {
                    oZhangOut.帐备注 = dgv_Main["m_备注", int_行数].Value.ToString();
                }

                oZhangOut.数量 = Math.Round(Convert.ToDecimal(dgv_Main["m_商品数量", int_行数].Value), 4);
                // The sale amount is quantity times price rounded to two places, e.g. 3 × 12.5
                // gives 37.50.
                oZhangOut.销售金额 = Math.Round(oZhangOut.数量 * oZhangOut.卖价, 2);
                oZhangOut.gsp_HuoHao = Convert.ToString(dgv_Main["m_货号", int_行数].Value);

                // Batch numbers are only set in batch-matching mode and only for goods that count
                // toward stock.
                if (_匹配方式 == "批号" && oGoods.不计算库存 == 0)
                {
                    string str_批号 = Convert.ToString(dgv_Main["批号", int_行数].Value);
                    // An empty batch cell falls back to the batch of a current-stock record for
                    // this goods and warehouse; if none is found it stays empty.
                    if (str_批号 == "")
                    {
                        string str_条件 = "商品ID=" + oZhangOut.商品ID + " and 仓库ID=" + oZhangOut.仓库ID;
                        o_NowLib oNowLib = biz_NowLib.Query_oByCond(str_条件);
                        if (oNowLib != null)
                        {
                            str_批号 = oNowLib.批号;
                        }
                    }
                    oZhangOut.批号 = str_批号;
                }

                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, int_行数);
                }

                list_Zhang_Outs.Add(oZhangOut);
            }

            // When no rows qualify, _oZhangOuts is left as it was.
            if (list_Zhang_Outs.Count > 0)
            {
                _oZhangOuts = list_Zhang_Outs.ToArray();
            }

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            this.Close();

        }
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is built from the process's current directory, which can differ from
                // the program folder.
                string path = Directory.GetCurrentDirectory() + @"\销售出库模板\导入模板.xls";
                if (!File.Exists(path))
                {
                    MessageBox.Show("没有找到模板，请联系您的软件开发商!!!");
                    return;
                }
                Process.Start(path);
            }
            catch (Exception)
            {
                MessageBox.Show("打开模板失败，请使用本软件自带的模板文件!!!");
            }
        }
        private void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 frm = new FrmD_选择商品匹配方式();
            // The mode box is refreshed only when the dialog is confirmed, not cancelled.
            if (frm.ShowDialog() == DialogResult.Cancel)
            { return; }

            txt_匹配方式.Text = CommonX.LoadReg("商品匹配", "匹配方式", "匹配方式", "");
        }

        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();

            _匹配方式 = txt_匹配方式.Text.Trim();

            if (_匹配方式 == "")
            {
                MessageBox.Show("请选择匹配方式");
                return;
            }

            // The warehouse ID is replaced only when the combo box shows text; otherwise an
            // earlier selection is kept.
            if (cb_仓库.Text != "")
            {
                _仓库ID = cb_仓库.SelectedValue.ToString();
            }

            if (_仓库ID == "")
            {
                MessageBox.Show("还未选择单价对应的仓库名称");
                return;
            }

            // The counters are reset so the labels and the import check reflect only this matching
            // pass.
            _int_多匹配数 = _int_匹配数 = _int_无库存数 = _int_无匹配数 = 0;

            string str_内容 = Check_Excel文件中的字段();

            if (str_内容 != "")
            {
                MessageBox.Show(str_内容 + "，请检查Excel文件");
                return;
            }

            AddData();
            lb_提示1.Text = "匹配成功的有" + _int_匹配数 + "条记录";

            lb_提示2.Text = "有匹配但是多匹配数为：" + _int_多匹配数
                + ",无匹配数为：" + _int_无匹配数
                + ",有匹配但无库存数为：" + _int_无库存数
                + "条记录";
        }
    }
}
