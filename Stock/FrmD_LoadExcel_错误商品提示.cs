using System.Data;
using System.Windows.Forms;

namespace Stock
{
    // FrmD_LoadExcel_错误商品提示 (its file is missing): lists the Excel lines an import refused, with the reason of each.
    public class FrmD_LoadExcel_错误商品提示 : Frame.FrmBaseDialog
    {
        /// <summary>the refused lines (商品编码, 商品名称, 门店编码, 结果)</summary>
        public DataTable dt;
        /// <summary>the caption: the import it is from</summary>
        public string moudleTitle = "";

        private DataGridView dgv_Main;

        public FrmD_LoadExcel_错误商品提示()
        {
            this.dgv_Main = new DataGridView();
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.Controls.Add(this.dgv_Main);
            this.dgv_Main.BringToFront();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "FrmD_LoadExcel_错误商品提示";
            this.Load += (s, e) => { this.Text = moudleTitle; this.dgv_Main.DataSource = dt; };
        }
    }
}
