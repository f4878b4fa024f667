/*
 * Dialog that shows the caller-filled _dt_商品 in a read-only grid and prints price labels from the
 * grid when Print is clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 价签打印列表：商品列表中"添加到价签打印列表"攒下的商品，按"打印"逐行打印价签(模板"价签")
    /// </summary>
    public class FrmD_价签打印 : FrmBaseDialog
    {
        /// <summary>要打印价签的商品(未添加过时为 null)</summary>
        public DataTable _dt_商品;
        private DataGridView dgv_商品;

        public FrmD_价签打印()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_商品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_商品)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_商品);
            // 
            // dgv_商品
            // 
            this.dgv_商品.AllowUserToAddRows = false;
            this.dgv_商品.ReadOnly = true;
            this.dgv_商品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_商品.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_商品.Name = "dgv_商品";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "打印";
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // FrmD_价签打印
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Name = "FrmD_价签打印";
            this.Text = "价签打印";
            this.Load += new System.EventHandler(this.FrmD_价签打印_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_商品)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_价签打印_Load(object sender, EventArgs e)
        {
            // Bound only at Load, so _dt_商品 must be assigned before the dialog is shown.
            dgv_商品.DataSource = _dt_商品;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A null or empty table shows a message instead of printing, and the dialog stays
            // open.
            if (_dt_商品 == null || _dt_商品.Rows.Count == 0)
            {
                MyMessageBox.Show("没有可打印的商品价签");
                return;
            }
            CommonFunction.print_价签(dgv_商品, false);
        }
    }
}
