/*
 * A Windows Forms dialog edits the cloud backup card number and password held in global_Set.
 * Loading fills both boxes from global_Set. Editing either box disables OK, and only a test that
 * returns a server list enables it again. OK writes both values back and saves the local settings,
 * and the dialog stays open if saving fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace service_Manage
{
    public class FrmEdit_云备份服务 : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox txt_卡号测试;
        private TextBox txt_新海卡号;
        private Label label3;
        private Label label4;
        private TextBox txt_新海密码;
        private Button btn_测试;
        private Button btn_取消;
        private Button btn_确定;
        private Label label2;
        private TabControl tab_单或多账号;
        private TabPage tabPage_单账号设置;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_卡号测试 = new TextBox();
            this.txt_新海卡号 = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txt_新海密码 = new TextBox();
            this.btn_测试 = new Button();
            this.btn_取消 = new Button();
            this.btn_确定 = new Button();
            this.label2 = new Label();
            this.tab_单或多账号 = new TabControl();
            this.tabPage_单账号设置 = new TabPage();
            this.tab_单或多账号.SuspendLayout();
            this.tabPage_单账号设置.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_卡号测试
            // 
            this.txt_卡号测试.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_卡号测试.BackColor = Color.FromArgb(224, 224, 224);
            this.txt_卡号测试.BorderStyle = BorderStyle.FixedSingle;
            this.txt_卡号测试.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.txt_卡号测试.Location = new Point(9, 74);
            this.txt_卡号测试.Multiline = true;
            this.txt_卡号测试.Name = "txt_卡号测试";
            this.txt_卡号测试.ReadOnly = true;
            this.txt_卡号测试.ScrollBars = ScrollBars.Vertical;
            this.txt_卡号测试.Size = new Size(491, 137);
            this.txt_卡号测试.TabIndex = 52;
            this.txt_卡号测试.Text = "";
            // 
            // txt_新海卡号
            // 
            this.txt_新海卡号.ImeMode = ImeMode.Off;
            this.txt_新海卡号.Location = new Point(83, 16);
            this.txt_新海卡号.Name = "txt_新海卡号";
            this.txt_新海卡号.Size = new Size(130, 23);
            this.txt_新海卡号.TabIndex = 0;
            this.txt_新海卡号.TextChanged += new EventHandler(this.txt_新海卡号_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(49, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 14);
            this.label3.TabIndex = 48;
            this.label3.Text = "卡号:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(49, 49);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 14);
            this.label4.TabIndex = 47;
            this.label4.Text = "密码:";
            // 
            // txt_新海密码
            // 
            this.txt_新海密码.ImeMode = ImeMode.Off;
            this.txt_新海密码.Location = new Point(83, 45);
            this.txt_新海密码.Name = "txt_新海密码";
            this.txt_新海密码.PasswordChar = '*';
            this.txt_新海密码.Size = new Size(130, 23);
            this.txt_新海密码.TabIndex = 1;
            this.txt_新海密码.TextChanged += new EventHandler(this.txt_新海密码_TextChanged);
            // 
            // btn_测试
            // 
            this.btn_测试.AccessibleRole = AccessibleRole.PushButton;
            this.btn_测试.BackColor = Color.Transparent;
            this.btn_测试.FlatStyle = FlatStyle.Popup;
            this.btn_测试.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.btn_测试.Location = new Point(217, 44);
            this.btn_测试.Name = "btn_测试";
            this.btn_测试.Size = new Size(110, 24);
            this.btn_测试.TabIndex = 62;
            this.btn_测试.Text = "测试连接";
            this.btn_测试.UseVisualStyleBackColor = false;
            this.btn_测试.Click += new EventHandler(this.btn_测试_Click);
            // 
            // btn_取消
            // 
            this.btn_取消.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_取消.DialogResult = DialogResult.Cancel;
            this.btn_取消.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.btn_取消.Location = new Point(412, 330);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new Size(107, 30);
            this.btn_取消.TabIndex = 3;
            this.btn_取消.Text = "取消";
            this.btn_取消.UseVisualStyleBackColor = true;
            this.btn_取消.Click += new EventHandler(this.btn_取消_Click);
            // 
            // btn_确定
            // 
            this.btn_确定.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_确定.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.btn_确定.Location = new Point(299, 330);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new Size(107, 30);
            this.btn_确定.TabIndex = 2;
            this.btn_确定.Text = "确定";
            this.btn_确定.UseVisualStyleBackColor = true;
            this.btn_确定.Click += new EventHandler(this.btn_确定_Click);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.label2.Location = new Point(194, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 20);
            this.label2.TabIndex = 80;
            this.label2.Text = "云备份服务";
            // 
            // tab_单或多账号
            // 
            this.tab_单或多账号.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tab_单或多账号.Controls.Add(this.tabPage_单账号设置);
            this.tab_单或多账号.Location = new Point(5, 46);
            this.tab_单或多账号.Name = "tab_单或多账号";
            this.tab_单或多账号.SelectedIndex = 0;
            this.tab_单或多账号.Size = new Size(514, 278);
            this.tab_单或多账号.TabIndex = 81;
            // 
            // tabPage_单账号设置
            // 
            this.tabPage_单账号设置.Controls.Add(this.txt_新海卡号);
            this.tabPage_单账号设置.Controls.Add(this.btn_测试);
            this.tabPage_单账号设置.Controls.Add(this.txt_新海密码);
            this.tabPage_单账号设置.Controls.Add(this.label4);
            this.tabPage_单账号设置.Controls.Add(this.txt_卡号测试);
            this.tabPage_单账号设置.Controls.Add(this.label3);
            this.tabPage_单账号设置.Location = new Point(4, 24);
            this.tabPage_单账号设置.Name = "tabPage_单账号设置";
            this.tabPage_单账号设置.Padding = new Padding(3);
            this.tabPage_单账号设置.Size = new Size(506, 250);
            this.tabPage_单账号设置.TabIndex = 0;
            this.tabPage_单账号设置.Text = "云备份服务";
            this.tabPage_单账号设置.UseVisualStyleBackColor = true;
            // 
            // FrmEdit_云备份服务
            // 
            this.CancelButton = this.btn_取消;
            this.ClientSize = new Size(523, 372);
            this.Controls.Add(this.tab_单或多账号);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确定);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.MinimizeBox = false;
            this.Name = "FrmEdit_云备份服务";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmEdit_新海卡号服务_Load);
            this.tab_单或多账号.ResumeLayout(false);
            this.tabPage_单账号设置.ResumeLayout(false);
            this.tabPage_单账号设置.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FrmEdit_云备份服务()
        {
            InitializeComponent();
        }

        private void FrmEdit_新海卡号服务_Load(object sender, EventArgs e)
        {
            // Setting Text here raises TextChanged whenever the stored value differs from the box,
            // so OK starts disabled until a test succeeds.
            txt_新海卡号.Text = global_Set.Cloud_卡号;
            txt_新海密码.Text = global_Set.Cloud_密码;
            tab_单或多账号.SelectedIndex = 0;
        }

        private void btn_测试_Click(object sender, EventArgs e)
        {
            txt_卡号测试.Text = "正在测试...";
            // Refresh repaints at once so the status shows while the lookup below blocks the UI
            // thread.
            txt_卡号测试.Refresh();

            string sMsg = "";
            //读FTP信息
            com.norvovan.www.os_CloudServer objs = Class_云备份功能函数.GetFtp信息By_卡号密码(txt_新海卡号.Text, txt_新海密码.Text, ref sMsg);
            // Any non-empty message counts as failure even if a result came back; OK stays
            // disabled.
            if (sMsg != "")
            {
                txt_卡号测试.Text = txt_卡号测试.Text + " " + sMsg + " ";
                return;
            }

            txt_卡号测试.Text = txt_卡号测试.Text + "测试成功!";
            txt_卡号测试.Text = txt_卡号测试.Text + " ";
            txt_卡号测试.Refresh();
            System.Threading.Thread.Sleep(100);

            // A null result with no message still prints success but leaves OK disabled.
            if (objs != null)
            {
                txt_卡号测试.Text = txt_卡号测试.Text + "连接服务器正常,获取【" + objs.objs.Length + "】台正常服务器列表! ";
                btn_确定.Enabled = true;
            }
        }

        private void btn_取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool Save_本地配置文件(string str_卡号, string str_密码)
        {
            global_Set.Cloud_卡号 = str_卡号;
            global_Set.Cloud_密码 = str_密码;
            if (!global_Set.SaveAll_LocalSetting())
                return false;
            return true;
        }

        /// <summary>
        /// This overload also replaces the stored database name before saving.
        /// </summary>
        private bool Save_本地配置文件(string str_卡号, string str_密码, string str_数据库名称)
        {
            global_Set.Cloud_卡号 = str_卡号;
            global_Set.Cloud_密码 = str_密码;
            global_Set.sIniDataBase = str_数据库名称;
            if (!global_Set.SaveAll_LocalSetting())
                return false;
            return true;
        }


        private void btn_确定_Click(object sender, EventArgs e)
        {
            bool bl = Save_本地配置文件(txt_新海卡号.Text, txt_新海密码.Text);

            if (!bl)
            {
                MessageBox.Show("保存配置文件发生错误！");
                // btn_确定 has no DialogResult of its own, so None keeps the modal dialog open for
                // another try.
                this.DialogResult = DialogResult.None;
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        private void txt_新海卡号_TextChanged(object sender, EventArgs e)
        {
            // Any edit invalidates the last test, so it must be rerun before saving.
            btn_确定.Enabled = false;
        }

        private void txt_新海密码_TextChanged(object sender, EventArgs e)
        {
            btn_确定.Enabled = false;
        }
    }

}
