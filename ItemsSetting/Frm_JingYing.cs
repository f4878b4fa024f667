/*
 * Shows the Finance_JingYing rows whose 收入或支出 equals the form's Text, ordered by 序号 then 经营分类ID.
 * Add and modify both go through Edit, which opens FrmD_InputJingYing with the operation name, the
 * same Text and the row object (null when adding). The grid reloads only when the dialog returns
 * OK, so Text must be set before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// The income or expense categories (Finance_JingYing) of the kind the form's Text names ("收入" or "支出"), opened
    /// by the cash book's 编辑收入选项 / 编辑支出选项: lists them, adds and changes one through FrmD_InputJingYing.
    /// </summary>
    public class Frm_JingYing : Frame.FrmBaseFrame
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private Panel panel_Top;

        public Frm_JingYing()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            this.panel_Top.Controls.Add(this.btn_修改);
            this.panel_Top.Controls.Add(this.btn_新增);
            this.panel_Top.Dock = DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new Size(400, 34);
            this.btn_新增.Location = new Point(6, 5);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new Size(70, 24);
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new EventHandler(this.btn_新增_Click);
            this.btn_修改.Location = new Point(82, 5);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new Size(70, 24);
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new EventHandler(this.btn_修改_Click);
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ClientSize = new Size(400, 360);
            this.Controls.Add(this.dgv_Main);
            this.Controls.Add(this.panel_Top);
            this.Name = "Frm_JingYing";
            this.Load += new EventHandler(this.Frm_JingYing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private void Frm_JingYing_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            // Single quotes in Text are doubled so the kind stays inside the SQL literal.
            System.Data.DataSet ds = new db_Finance_JingYing().SelectByCond("收入或支出 = '" + this.Text.Replace("'", "''") + "' order by 序号, 经营分类ID");
            // A null DataSet clears the grid instead of failing.
            dgv_Main.DataSource = ds == null ? null : ds.Tables[0];
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Edit("新增", null);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            // With no current row, modify does nothing.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // The row is reloaded by its 经营分类ID cell value rather than taken from the grid.
            Edit("修改", biz_Finance_JingYing.Query_oByID(Convert.ToString(dgv_Main.CurrentRow.Cells["经营分类ID"].Value)));
        }

        private void Edit(string str_操作, o_Finance_JingYing o)
        {
            // The using block disposes the dialog, which ShowDialog leaves undisposed after it
            // closes.
            using (FrmD_InputJingYing frm = new FrmD_InputJingYing())
            {
                frm._strOperatorType = str_操作;
                frm._ShouRuZhiChu = this.Text;
                frm._oJingYing = o;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshData();
                }
            }
        }
    }
}
