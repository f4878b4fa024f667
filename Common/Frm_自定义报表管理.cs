/*
 * Edits the custom report list in a grid bound to a DataTable built from
 * biz_CustomReport.QueryAll. When OK is clicked, only rows that were added or modified are saved.
 * AcceptChanges after loading marks every loaded row Unchanged, so RowState afterwards reflects
 * just the user's edits. OK is rebound with DialogResult.None, so the dialog stays open when
 * validation or a save fails, and it sets OK itself only after every pending row is saved. A
 * static helper writes a report's template bytes from the Files table to a local .repx file.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 自定义报表管理：编辑报表名称、类型、取数SQL，删除报表；从服务器(Files表)下载报表模板
    /// </summary>
    public class Frm_自定义报表管理 : FrmBaseDialog
    {
        private DataGridView dgv_Main;
        private Button btn_删除;
        /// <summary>
        /// Rebuilt by each RefreshData; its row states decide what btn_Ok_Click saves.
        /// </summary>
        private DataTable _dt;

        public Frm_自定义报表管理()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_Main = new DataGridView();
            this.btn_删除 = new Button();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = true;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            // 
            // btn_删除
            // 
            this.btn_删除.Dock = DockStyle.Bottom;
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Text = "删除选中的报表";
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_删除);
            // 
            // Frm_自定义报表管理
            // 
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Name = "Frm_自定义报表管理";
            this.Load += new EventHandler(this.Frm_自定义报表管理_Load);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Frm_自定义报表管理_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = "自定义报表管理";
            RefreshData();
        }

        private void RefreshData()
        {
            _dt = new DataTable();
            _dt.Columns.Add("ReportID", typeof(int));
            _dt.Columns.Add("报表名称", typeof(string));
            _dt.Columns.Add("报表类型", typeof(string));
            _dt.Columns.Add("明细网格sql", typeof(string));
            _dt.Columns.Add("参数sql", typeof(string));
            _dt.Columns.Add("FileID", typeof(string));
            _dt.Columns.Add("已停用", typeof(bool));
            _dt.Columns.Add("备注", typeof(string));
            // Users cannot type an ID; rows added in the grid leave ReportID empty.
            _dt.Columns["ReportID"].ReadOnly = true;
            os_CustomReport os = biz_CustomReport.QueryAll();
            if (os != null && os.objs != null)
            {
                foreach (o_CustomReport o in os.objs)
                {
                    // The integer 已停用 is shown as a checkbox: 1 becomes true, any other value
                    // false.
                    _dt.Rows.Add(o.ReportID, o.报表名称, o.报表类型, o.明细网格sql, o.参数sql, o.FileID, o.已停用 == 1, o.备注);
                }
            }
            // Without this every loaded row would stay Added, and OK would insert them all again.
            _dt.AcceptChanges();
            this.dgv_Main.DataSource = _dt;
        }

        /// <summary>
        /// 保存改过的行和新行
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value reaches the DataRow before row states are
            // read.
            this.dgv_Main.EndEdit();
            foreach (DataRow dr in _dt.Rows)
            {
                // Unchanged rows are skipped, and so are Deleted rows, whose current values could
                // not be read.
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Modified)
                {
                    continue;
                }
                // The first blank name stops the whole save and leaves the dialog open.
                if (dr["报表名称"].ToString().Trim() == "")
                {
                    MessageBox.Show("报表名称不能为空！");
                    return;
                }
                // Added rows start from a new object. Modified rows reload the stored record by
                // ReportID, so fields not in the grid keep their values. A record that is no
                // longer found is skipped.
                o_CustomReport o = dr.RowState == DataRowState.Added ? new o_CustomReport() : biz_CustomReport.Query_oByID(dr["ReportID"].ToString());
                if (o == null)
                {
                    continue;
                }
                o.报表名称 = dr["报表名称"].ToString();
                // A blank type defaults to the name of MapTypes.表格报表.
                o.报表类型 = dr["报表类型"].ToString() == "" ? MapTypes.表格报表.ToString() : dr["报表类型"].ToString();
                o.明细网格sql = dr["明细网格sql"].ToString();
                o.参数sql = dr["参数sql"].ToString();
                o.FileID = dr["FileID"].ToString();
                // A new row whose checkbox was never touched holds DBNull and counts as not
                // disabled (0).
                o.已停用 = dr["已停用"] != DBNull.Value && (bool)dr["已停用"] ? 1 : 0;
                o.备注 = dr["备注"].ToString();
                bool ok;
                if (dr.RowState == DataRowState.Added)
                {
                    // The creation time is set only on insert.
                    o.创建时间 = DateTime.Now;
                    ok = biz_CustomReport.Add(o);
                }
                else
                {
                    ok = biz_CustomReport.Modify(o);
                }
                if (!ok)
                {
                    MessageBox.Show("保存报表失败：" + o.报表名称);
                    return;
                }
            }
            // Reached only when every pending row was saved.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            // The grid's placeholder new row has no DataRow behind it.
            if (this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            DataRowView drv = (DataRowView)this.dgv_Main.CurrentRow.DataBoundItem;
            // An unsaved row is only removed from the table, with no confirmation and no database
            // call.
            if (drv.Row.RowState == DataRowState.Added)
            {
                drv.Row.Delete();
                return;
            }
            if (MessageBox.Show("是否确认删除报表" + drv["报表名称"] + "?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // The list is reloaded whatever Delete returns, which also discards other unsaved
            // edits in the grid.
            biz_CustomReport.Delete(drv["ReportID"].ToString());
            RefreshData();
        }

        /// <summary>
        /// 把服务器(Files表)中的报表模板写到本地 ReportPath + FileID + ".repx"；成功返回""，否则返回提示
        /// </summary>
        public static string do_下载报表到本地(int int_ReportID)
        {
            // Holds a single report despite its name.
            o_CustomReport os = biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if (os == null)
            {
                return "参考的报表范例错误" + int_ReportID;
            }
            // File lookup and write errors come back as the exception message instead of being
            // thrown.
            try
            {
                o_Files oFile = biz_Files.Query_oByID(os.FileID);
                if (oFile == null || oFile.数据 == null)
                {
                    return "服务器端没有此报表模板：" + os.报表名称;
                }
                // ReportPath is joined directly with FileID, so FileID "12" gives ReportPath +
                // "12.repx"; any existing file is overwritten.
                File.WriteAllBytes(global_Set.ReportPath + os.FileID + ".repx", oFile.数据);
                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
