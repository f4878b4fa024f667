/*
 * Asks where a restored database's data and log files should go. Callers preset the two public
 * paths, Load shows them, and OK stores the trimmed text back for the caller to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// 高级还原: 指定还原后数据文件与日志文件的存放路径
    /// </summary>
    public class FrmD_数据库文件路径 : FrmBaseDialog
    {
        public string _str_数据文件路径 = "";
        public string _str_日志文件路径 = "";
        private Label lb_数据文件;
        private Label lb_日志文件;
        private TextBoxX txt_数据文件;
        private TextBoxX txt_日志文件;

        public FrmD_数据库文件路径()
        {
            InitializeComponent();
        }

        private void FrmD_数据库文件路径_Load(object sender, EventArgs e)
        {
            txt_数据文件.Text = _str_数据文件路径;
            txt_日志文件.Text = _str_日志文件路径;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Input that holds only whitespace comes back as an empty path.
            _str_数据文件路径 = txt_数据文件.Text.Trim();
            _str_日志文件路径 = txt_日志文件.Text.Trim();
        }

        private void InitializeComponent()
        {
            this.lb_数据文件 = new Label();
            this.lb_日志文件 = new Label();
            this.txt_数据文件 = new TextBoxX();
            this.txt_日志文件 = new TextBoxX();
            this.panel_Main.SuspendLayout();
            this.lb_数据文件.Name = "lb_数据文件";
            this.lb_日志文件.Name = "lb_日志文件";
            this.txt_数据文件.Name = "txt_数据文件";
            this.txt_日志文件.Name = "txt_日志文件";
            this.SuspendLayout();
            this.lb_数据文件.SetBounds(15, 20, 90, 23);
            this.lb_数据文件.Text = "数据文件：";
            this.txt_数据文件.SetBounds(110, 20, 380, 23);
            this.lb_日志文件.SetBounds(15, 55, 90, 23);
            this.lb_日志文件.Text = "日志文件：";
            this.txt_日志文件.SetBounds(110, 55, 380, 23);
            this.panel_Main.Controls.AddRange(new Control[] { this.lb_数据文件, this.txt_数据文件, this.lb_日志文件, this.txt_日志文件 });
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.lb_Caption.Text = "还原后数据库文件的存放路径";
            this.ClientSize = new Size(510, 180);
            this.Name = "FrmD_数据库文件路径";
            this.Load += new EventHandler(this.FrmD_数据库文件路径_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
