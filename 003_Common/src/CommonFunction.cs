using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 公共函数：提示、动画、分类树编辑、表格关键字着色、默认字符串(程序目录下 Config.ini)、权限、价签打印
    /// </summary>
    public static partial class CommonFunction
    {
        /// <summary>
        /// 当前操作员ID
        /// </summary>
        public static string _operId
        {
            get { return global_Set.sNowOperatorID; }
        }

        /// <summary>
        /// 启用有效期时，选择商品窗口给临近有效期的库存着色
        /// </summary>
        public static bool Is_有效期提醒
        {
            get { return global_Set.Is_启用有效期; }
        }

        /// <summary>
        /// 有效日期在今天之后这么多天内的库存为临期(默认字符串 "有效期"/"提醒天数"，缺省30天)
        /// </summary>
        public static int 不纳入盘点的有效日期之前的天数
        {
            get { return DataType.int_from_obj(Fuc_默认字符串("common", "有效期", "提醒天数", "30")); }
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public static void MessageBox(string str_信息)
        {
            MyMessageBox.Show(str_信息);
        }

        /// <summary>
        /// 打开文件夹
        /// </summary>
        public static void OpenFolder(string str_文件夹)
        {
            if (!Directory.Exists(str_文件夹))
            {
                return;
            }
            try
            {
                Process.Start(str_文件夹);
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 在主界面播放业务动画(出库减少、现金增加混淆模型…)，显示文字
        /// </summary>
        public static void PlayAction(string str_动画类型, string str_显示文字)
        {
            Frm_ActionForm frm = new Frm_ActionForm();
            frm._ActionKind = str_动画类型;
            frm._lst_ActionType = new System.Collections.Generic.List<string>();
            frm._lst_ShowText = new System.Collections.Generic.List<string>();
            frm.lb_提示.Text = str_显示文字;
            try
            {
                frm.Show();
                frm.PlayAction();
            }
            catch (Exception)
            {
                // 主界面的库存、现金等位置控件未设置时不播放
                if (!frm.IsDisposed) frm.Dispose();
            }
        }

        /// <summary>
        /// 编号条件：编号以此开头
        /// </summary>
        public static string sBianMa_Cond(string str_编号)
        {
            return "分类编号 like '" + (str_编号 ?? "").Replace("'", "''") + "%'";
        }

        /// <summary>
        /// 行列转换：原表每一列成为新表的一行，新表第一列(str_标题列)为原列名；
        /// 原表每一行成为新表一列，列名取原表 str_列名列 的值，原表没有该列时为 str_标题 + 行号
        /// </summary>
        public static DataTable convertColumnRowForDataTable(DataTable dt, string str_列名列, string str_排除列, string str_标题)
        {
            DataTable result = new DataTable(dt.TableName);
            bool has列名列 = dt.Columns.Contains(str_列名列);
            result.Columns.Add(str_标题, typeof(string));
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                string name = has列名列 ? DataType.string_from_obj(dt.Rows[r][str_列名列]) : "";
                if (name == "" || result.Columns.Contains(name))
                {
                    name = str_标题 + (r + 1).ToString();
                }
                result.Columns.Add(name, typeof(object));
            }
            foreach (DataColumn col in dt.Columns)
            {
                if (col.ColumnName == str_列名列 || col.ColumnName == str_排除列)
                {
                    continue;
                }
                DataRow row = result.NewRow();
                row[0] = col.ColumnName;
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    row[r + 1] = dt.Rows[r][col];
                }
                result.Rows.Add(row);
            }
            return result;
        }

        #region 表格关键字着色
        /// <summary>
        /// 表格中与查询框(窗口上的 txt_编码)内容相同的文字用红色画出
        /// </summary>
        public static void Search_KeyWords(ref DataGridViewX dgv, Font font)
        {
            Search_KeyWords_取消(ref dgv);
            dgv.Tag = font;
            dgv.CellPainting += dgv_KeyWords_CellPainting;
            dgv.Invalidate();
        }

        /// <summary>
        /// 取消关键字着色
        /// </summary>
        public static void Search_KeyWords_取消(ref DataGridViewX dgv)
        {
            dgv.CellPainting -= dgv_KeyWords_CellPainting;
            dgv.Invalidate();
        }

        private static void dgv_KeyWords_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Value == null)
            {
                return;
            }
            Form form = dgv.FindForm();
            Control[] found = form == null ? new Control[0] : form.Controls.Find("txt_编码", true);
            string key = found.Length > 0 ? found[0].Text.Trim() : "";
            string text = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
            int pos = key == "" ? -1 : text.IndexOf(key, StringComparison.OrdinalIgnoreCase);
            if (pos < 0)
            {
                return;
            }
            Font font = dgv.Tag as Font ?? e.CellStyle.Font;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Color fore = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
            Rectangle rect = e.CellBounds;
            rect.X += 2;
            string[] parts = new string[] { text.Substring(0, pos), text.Substring(pos, key.Length), text.Substring(pos + key.Length) };
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i] == "") continue;
                TextRenderer.DrawText(e.Graphics, parts[i], font, rect, i == 1 ? Color.Red : fore, flags);
                rect.X += TextRenderer.MeasureText(e.Graphics, parts[i], font, rect.Size, flags).Width;
            }
            e.Handled = true;
        }
        #endregion

        #region 默认字符串
        private static IniFiles Ini
        {
            get { return new IniFiles(Path.Combine(Application.StartupPath, "Config.ini")); }
        }

        /// <summary>
        /// 读窗口的默认字符串(节为窗口名，键为 功能.名称)，没有时返回缺省值
        /// </summary>
        public static string Fuc_默认字符串(string str_功能, string str_窗口, string str_名称, string str_缺省值)
        {
            return Ini.ReadString(str_窗口, str_功能 + "." + str_名称, str_缺省值);
        }

        /// <summary>
        /// 保存窗口的默认字符串
        /// </summary>
        public static bool Fuc_保存默认字符串(string str_功能, string str_窗口, string str_名称, string str_值)
        {
            return Ini.WriteString(str_窗口, str_功能 + "." + str_名称, str_值);
        }
        #endregion

        /// <summary>
        /// 操作员是否有此权限(权限类别、业务权限名称)
        /// </summary>
        public static bool Is_有权限(string str_操作员ID, string str_权限类别, string str_权限名称)
        {
            os_Right rights = str_操作员ID == global_Set.sNowOperatorID && biz_Right.os_NowOperatorRights != null
                ? biz_Right.os_NowOperatorRights
                : biz_Right.QueryAllByOperator(str_操作员ID);
            return rights != null && rights.HaveRight(str_权限类别, str_权限名称);
        }

        /// <summary>
        /// 打印表格中商品的价签(每行一张，flag为真时只打印选中行)：价签模板"价签"
        /// </summary>
        public static void print_价签(DataGridView grid, bool is_只打印选中行)
        {
            DataTable dt = new DataTable("价签");
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.Visible && !dt.Columns.Contains(col.Name))
                {
                    dt.Columns.Add(col.Name, typeof(string));
                }
            }
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow || (is_只打印选中行 && !row.Selected))
                {
                    continue;
                }
                DataRow r = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                {
                    r[c] = DataType.string_from_obj(row.Cells[c.ColumnName].FormattedValue);
                }
                dt.Rows.Add(r);
            }
            if (dt.Rows.Count == 0)
            {
                MyMessageBox.Show("没有要打印价签的商品！");
                return;
            }
            Frm_PrintBase frm = new Frm_PrintBase("价签", "", printType.prType_预览_打印);
            frm.fill_From_DataTable(dt);
            frm.ShowDialog();
        }
    }
}
