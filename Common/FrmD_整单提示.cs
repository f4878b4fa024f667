/*
 * Shows a red message above a read-only grid of the rows in question. Callers set the public
 * fields before showing the dialog, because the Load handler copies them into the label, the grid
 * and the cancel button only once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 整单提示：显示一段提示和有问题的行；询问时"确定"继续、"取消"放弃，否则只有"确定"
    /// </summary>
    public class FrmD_整单提示 : FrmBaseDialog
    {
        /// <summary>
        /// 提示文字
        /// </summary>
        public string _str_提示 = "";
        /// <summary>
        /// 要列出的行
        /// </summary>
        public DataTable _dt;
        /// <summary>
        /// 是否询问继续(显示取消按钮)
        /// </summary>
        public bool _is_询问 = true;

        private Label lb_提示;
        private DataGridView dgv_Main;

        public FrmD_整单提示()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lb_提示 = new Label();
            this.dgv_Main = new DataGridView();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_提示
            // 
            this.lb_提示.Dock = DockStyle.Top;
            this.lb_提示.ForeColor = System.Drawing.Color.Red;
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(560, 30);
            this.lb_提示.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersVisible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.lb_提示);
            // 
            // FrmD_整单提示
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Name = "FrmD_整单提示";
            this.Load += new EventHandler(this.FrmD_整单提示_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_整单提示_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = "提示";
            this.lb_提示.Text = _str_提示;
            // A null _dt leaves the grid empty.
            this.dgv_Main.DataSource = _dt;
            this.btn_Cancel.Visible = _is_询问;
        }
    }
}
