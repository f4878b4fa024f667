/*
 * Imports supplier rows from the loaded grid into the supplier store. The import button first
 * returns if no data source is loaded, stops if the grid is empty, and runs a validation pass over
 * every row. Only if that pass finds nothing does it build one supplier object per grid row and
 * hand the whole list to 供应商.Load_供应商信息. A progress form is shared with that call by reference for
 * large imports. The returned string decides between reporting an error and closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Parameters.ZiLiao;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Neither the dataset nor the XML table has been loaded, so there is nothing to import
            // and no message is shown.
            if (_ds == null && _dt_XmlDataTable == null)
            {
                return;
            }

            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("请先选择要导入的EXCEL表格");
                return;
            }

            if (!Check_名称重复())
            {
                return;
            }

            // The progress form is created only above 100 rows; every later use checks it for
            // null, so smaller imports run without one.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            List<o_Supplier> list_供应商 = new List<o_Supplier>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Each grid row must be bound to a DataRowView, because the cast reads the
                // underlying DataRow through it.
                DataRow dr = ((DataRowView)dgv_Main.Rows[i].DataBoundItem).Row;
                o_Supplier o_供应商 = new o_Supplier();
                o_供应商.名称 = dr[c_Colume.Colume.供应商名称].ToString().Trim();
                o_供应商.联系人 = dr[c_Colume.Colume.联系人].ToString().Trim();
                o_供应商.联系电话 = dr[c_Colume.Colume.联系电话].ToString().Trim();
                o_供应商.地址 = dr[c_Colume.Colume.地址].ToString().Trim();
                o_供应商.联系电话2 = dr[c_Colume.Colume.传真].ToString().Trim();
                o_供应商.供应商备注 = dr[c_Colume.Colume.备注].ToString().Trim();

                // A non-empty mnemonic cell is copied untrimmed; otherwise one is generated from
                // the trimmed supplier name with ShuRuMa.
                if (dr[c_Colume.Colume.助记码] != null && dr[c_Colume.Colume.助记码].ToString() != "")
                {
                    o_供应商.拼音码 = dr[c_Colume.Colume.助记码].ToString();
                }
                else if (dr[c_Colume.Colume.供应商名称] != null)
                {
                    o_供应商.拼音码 = Frame.My_数据转换.ShuRuMa(dr[c_Colume.Colume.供应商名称].ToString().Trim());
                }

                o_供应商.供应商分类 = dr[c_Colume.Colume.类别].ToString().Trim();

                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                }

                list_供应商.Add(o_供应商);
            }

            // An empty returned string means success; any other text is shown to the user as the
            // error. The progress form is closed and cleared either way.
            string str_error = 供应商.Load_供应商信息(list_供应商, ref _frm_进度条);
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            if (str_error != "")
            {
                MessageBox.Show(str_error);
                DialogResult = DialogResult.Cancel;
                return;
            }

            MessageBox.Show("导入成功！");
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns true only when no row hits any of three checks. Every problem found is listed in
        /// one message, using 1-based row numbers.
        /// </summary>
        private bool Check_名称重复()
        {
            string str_名称重复 = "";
            string str_名称已存在 = "";
            string str_类别为空 = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataRow dr = ((DataRowView)dgv_Main.Rows[i].DataBoundItem).Row;
                string mc = dr[c_Colume.Colume.供应商名称].ToString().Trim();

                // Single quotes are doubled so the name can sit inside the quoted condition
                // string.
                o_Supplier o_检查_名称 = biz_Supplier.Query_oByCond("名称='" + mc.Replace("'", "''") + "'");
                if (o_检查_名称 != null)
                {
                    str_名称已存在 = str_名称已存在 + "\n" + "序号为 " + (i + 1) + " ：" + mc + "；";
                }

                // A blank category counts as empty.
                if (dr[c_Colume.Colume.类别].ToString().Trim() == "")
                {
                    str_类别为空 = str_类别为空 + "\n" + "序号为 " + (i + 1) + " ：" + mc + "；";
                }

                // Only later rows are compared, so each duplicate pair is reported once. For
                // example, if rows 1 and 3 match, the message reads "序号为 1 与序号为 3".
                for (int j = i + 1; j < dgv_Main.Rows.Count; j++)
                {
                    DataRow dr_比较 = ((DataRowView)dgv_Main.Rows[j].DataBoundItem).Row;
                    if (dr_比较[c_Colume.Colume.供应商名称].ToString() == "")
                    {
                        continue;
                    }

                    if (mc == dr_比较[c_Colume.Colume.供应商名称].ToString())
                    {
                        str_名称重复 = str_名称重复 + "\n" + "序号为 " + (i + 1) + " 与序号为 " + (j + 1) + " 的名称重复！";
                    }
                }
            }

            // The sections are appended in a fixed order: existing names, then duplicates, then
            // empty categories.
            string MessageBoxMessage = "";
            if (str_名称已存在 != "")
            {
                MessageBoxMessage = "以下供应商名称已存在：" + str_名称已存在;
            }

            if (str_名称重复 != "")
            {
                MessageBoxMessage = MessageBoxMessage + "\n以下供应商名称重复：" + str_名称重复;
            }

            if (str_类别为空 != "")
            {
                MessageBoxMessage = MessageBoxMessage + "\n以下供应商类别为空：" + str_类别为空;
            }

            if (MessageBoxMessage != "")
            {
                MessageBox.Show(MessageBoxMessage, @"系统信息", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
