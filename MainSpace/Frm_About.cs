/*
 * About box that the caller fills through its public labels before showing it. OK and the window's
 * close button both hide it rather than close it, so the same instance can be shown again. Closing
 * for other reasons, such as application exit, still closes it.
 */
using System;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 关于本系统 (原窗体缺失): 主界面填入注册信息、版本与版本类型后显示
    /// </summary>
    public class Frm_About : DevComponents.DotNetBar.Office2007Form
    {
        public Label lb_regist;
        public Label lb_ver;
        public Label lbVerType;
        public Label lb_网址文字;
        public Label lb_host;
        private Button btn_Ok;

        public Frm_About()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void Frm_About_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 主界面只建一个关于窗口, 关闭时隐藏以便再次显示
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.lb_regist = new Label();
            this.lb_ver = new Label();
            this.lbVerType = new Label();
            this.lb_网址文字 = new Label();
            this.lb_host = new Label();
            this.btn_Ok = new Button();
            this.SuspendLayout();
            Label[] labels = { this.lb_regist, this.lb_ver, this.lbVerType, this.lb_网址文字, this.lb_host };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(20, 20 + i * 26);
                this.Controls.Add(labels[i]);
            }
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Location = new System.Drawing.Point(150, 160);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.Controls.Add(this.btn_Ok);
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Frm_About";
            this.Text = "关于本系统";
            this.FormClosing += new FormClosingEventHandler(this.Frm_About_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
