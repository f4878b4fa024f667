/*
 * Lists the stock batches of one goods item in one warehouse that hold at least the requested
 * quantity, oldest 入库日期 first. Callers must set goods, int_仓库ID and deci_拆分数量 before showing, and
 * may set nowLib to preselect a row. OK or a double-click copies the current row's 库存ID into
 * int_库存ID and closes with OK.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择批次：列出商品在仓库里数量够用的各批库存，选定的批次的库存ID 在 int_库存ID 里（拆分、合并时指定批次）
    /// </summary>
    public class FrmD_选择批次 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgv_批次;

        public o_Goods goods;
        public int int_仓库ID;
        public decimal deci_拆分数量;
        /// <summary>打开时选中的批次（可为空）</summary>
        public o_NowLib nowLib;
        /// <summary>选定的批次</summary>
        public int int_库存ID;

        public FrmD_选择批次()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_批次 = new DataGridView();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_批次)).BeginInit();
            this.SuspendLayout();
            this.dgv_批次.Name = "dgv_批次";
            this.dgv_批次.Dock = DockStyle.Fill;
            this.dgv_批次.AllowUserToAddRows = false;
            this.dgv_批次.AllowUserToDeleteRows = false;
            this.dgv_批次.ReadOnly = true;
            this.dgv_批次.MultiSelect = false;
            this.dgv_批次.RowHeadersVisible = false;
            this.dgv_批次.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_批次.AutoGenerateColumns = false;
            foreach (string str in new string[] { "库存ID", "批号", "数量", "进价", "入库日期", "有效期" })
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = str;
                col.HeaderText = str;
                col.DataPropertyName = str;
                this.dgv_批次.Columns.Add(col);
            }
            this.dgv_批次.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_批次_CellDoubleClick);
            this.panel_Main.Controls.Add(this.dgv_批次);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.lb_Caption.Text = "选择批次";
            this.ClientSize = new System.Drawing.Size(520, 320);
            this.Name = "FrmD_选择批次";
            this.Text = "选择批次";
            this.Load += new EventHandler(this.FrmD_选择批次_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_批次)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_选择批次_Load(object sender, EventArgs e)
        {
            // The quantity is formatted with the invariant culture, so the SQL always gets a dot
            // as the decimal separator, for example 2.5 rather than 2,5.
            System.Data.DataSet ds = new db_NowLib().SelectByCond("商品ID=" + goods.商品ID + " AND 仓库ID=" + int_仓库ID
                + " AND 数量>=" + deci_拆分数量.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ORDER BY 入库日期, 库存ID");
            dgv_批次.DataSource = ds == null ? null : ds.Tables[0];
            if (nowLib == null)
            {
                return;
            }
            foreach (DataGridViewRow row in dgv_批次.Rows)
            {
                if (Convert.ToInt32(row.Cells["库存ID"].Value) == nowLib.库存ID)
                {
                    // Setting CurrentCell selects the row and scrolls to it; the loop does not
                    // stop at the first match, so a later row with the same ID would win.
                    dgv_批次.CurrentCell = row.Cells["批号"];
                }
            }
        }

        private void dgv_批次_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btn_Ok.PerformClick();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_批次.CurrentRow == null)
            {
                MessageBox.Show("没有数量够用的批次！");
                return;
            }
            int_库存ID = Convert.ToInt32(dgv_批次.CurrentRow.Cells["库存ID"].Value);
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
