// The chooser the ledgers open when one bill was paid by several payments: lists the payments (yingSFArray) under the
// caption lb_Caption, and hands back the chosen one's 付款记录ID on OK.
using System;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public class FrmD_往来记录_定位 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Read once on Load; if it or its objs is null, the grid stays empty.
        /// </summary>
        public os_YingSF_rec yingSFArray;
        /// <summary>
        /// Keeps its default 0 unless OK is clicked while a row is current, so 0 after closing
        /// means no row was taken.
        /// </summary>
        public int 付款记录ID;
        private DataGridView dgv_付款单;

        public FrmD_往来记录_定位()
        {
            this.dgv_付款单 = new DataGridView();
            this.dgv_付款单.Dock = DockStyle.Fill;
            this.dgv_付款单.ReadOnly = true;
            this.dgv_付款单.AllowUserToAddRows = false;
            this.dgv_付款单.MultiSelect = false;
            this.dgv_付款单.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // This column name is the key btn_Ok_Click reads the ID back by.
            this.dgv_付款单.Columns.Add("付款记录ID", "付款记录ID");
            this.dgv_付款单.Columns.Add("日期", "日期");
            this.dgv_付款单.Columns.Add("单据号", "单据号");
            this.dgv_付款单.Columns.Add("付款方式", "付款方式");
            this.dgv_付款单.Columns.Add("金额", "金额");
            this.panel_Main.Controls.Add(this.dgv_付款单);
            // A Fill-docked control is laid out last when it is frontmost, so this makes the grid
            // take only the room left by other docked controls in panel_Main.
            this.dgv_付款单.BringToFront();
            this.Text = "付款单";
            this.Load += new EventHandler(this.FrmD_往来记录_定位_Load);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
        }

        private void FrmD_往来记录_定位_Load(object sender, EventArgs e)
        {
            if (yingSFArray == null || yingSFArray.objs == null) return;
            foreach (o_YingSF_rec o in yingSFArray.objs)
                dgv_付款单.Rows.Add(o.付款记录ID, o.日期.ToString("yyyy-MM-dd"), o.单据号, o.付款方式, o.金额.ToString("0.00"));
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_付款单.CurrentRow != null)
                付款记录ID = Convert.ToInt32(dgv_付款单.CurrentRow.Cells["付款记录ID"].Value);
        }
    }
}
