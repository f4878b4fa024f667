using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame.Database
{
    partial class SG_Manager
    {
        /// <summary>
        /// 设计器代码: 只含代码用到的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rb_使用主机名称 = new RadioButton();
            this.rb_使用新海账号 = new RadioButton();
            this.rb_租用服务器 = new RadioButton();
            this.txt_主机名称 = new TextNumBox();
            this.btn_搜索局域网内主机 = new ButtonX();
            this.lb_客户端_输入账号 = new Label();
            this.lb_客户端_输入密码 = new Label();
            this.txt_客户端_输入账号 = new TextNumBox();
            this.txt_客户端_输入密码 = new TextNumBox();
            this.lb_客户端_数据库用户名 = new Label();
            this.lb_客户端_数据库密码 = new Label();
            this.txt_数据库用户名 = new TextNumBox();
            this.txt_数据库密码 = new TextNumBox();
            this.lb_客户端_数据库端口号 = new Label();
            this.txt_实例名或端口号 = new TextNumBox();
            this.lb_连接超时_提示1 = new Label();
            this.txt_连接超时_秒 = new TextNumBox();
            this.btn_客户端_获取服务器外网IP = new ButtonX();
            this.btn_自动连接_租用服务器 = new ButtonX();
            this.btn_连接测试_数据库 = new ButtonX();
            this.btn_帐套管理 = new ButtonX();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();

            SetBounds(this.rb_使用主机名称, "rb_使用主机名称", "通过主机名称", 20, 15, 130);
            SetBounds(this.rb_使用新海账号, "rb_使用新海账号", "通过新海账号", 160, 15, 130);
            SetBounds(this.rb_租用服务器, "rb_租用服务器", "租用服务器", 300, 15, 130);
            this.rb_使用主机名称.CheckedChanged += new EventHandler(this.rb_IP获取方式_CheckedChanged);
            this.rb_使用新海账号.CheckedChanged += new EventHandler(this.rb_IP获取方式_CheckedChanged);
            this.rb_租用服务器.CheckedChanged += new EventHandler(this.rb_IP获取方式_CheckedChanged);

            SetBounds(this.lb_客户端_输入账号, "lb_客户端_输入账号", "主机名称", 20, 50, 110);
            SetBounds(this.txt_主机名称, "txt_主机名称", "", 135, 50, 200);
            SetBounds(this.btn_搜索局域网内主机, "btn_搜索局域网内主机", "搜索", 345, 50, 80);
            SetBounds(this.txt_客户端_输入账号, "txt_客户端_输入账号", "", 135, 50, 200);
            SetBounds(this.lb_客户端_输入密码, "lb_客户端_输入密码", "密码", 20, 80, 110);
            SetBounds(this.txt_客户端_输入密码, "txt_客户端_输入密码", "", 135, 80, 200);
            this.txt_客户端_输入密码.PasswordChar = '*';
            SetBounds(this.btn_客户端_获取服务器外网IP, "btn_客户端_获取服务器外网IP", "获取服务器外网IP", 345, 80, 130);
            this.btn_客户端_获取服务器外网IP.Click += new EventHandler(this.btn_获取服务器外网IP_Click);
            SetBounds(this.btn_自动连接_租用服务器, "btn_自动连接_租用服务器", "自动连接", 345, 80, 130);
            SetBounds(this.lb_客户端_数据库用户名, "lb_客户端_数据库用户名", "数据库用户名", 20, 115, 110);
            SetBounds(this.txt_数据库用户名, "txt_数据库用户名", "", 135, 115, 200);
            SetBounds(this.lb_客户端_数据库密码, "lb_客户端_数据库密码", "数据库密码", 20, 145, 110);
            SetBounds(this.txt_数据库密码, "txt_数据库密码", "", 135, 145, 200);
            this.txt_数据库密码.PasswordChar = '*';
            SetBounds(this.lb_客户端_数据库端口号, "lb_客户端_数据库端口号", "实例名或端口号", 20, 175, 110);
            SetBounds(this.txt_实例名或端口号, "txt_实例名或端口号", "", 135, 175, 200);
            SetBounds(this.lb_连接超时_提示1, "lb_连接超时_提示1", "连接超时(秒)", 20, 205, 110);
            SetBounds(this.txt_连接超时_秒, "txt_连接超时_秒", "0", 135, 205, 80);
            SetBounds(this.btn_连接测试_数据库, "btn_连接测试_数据库", "连接测试", 135, 245, 100);
            this.btn_连接测试_数据库.Click += new EventHandler(this.btn_连接测试_数据库_Click);
            SetBounds(this.btn_帐套管理, "btn_帐套管理", "帐套管理", 245, 245, 100);
            this.btn_帐套管理.Click += new EventHandler(this.btn_帐套管理_Click);

            this.panel_Main.Controls.AddRange(new Control[] {
                this.rb_使用主机名称, this.rb_使用新海账号, this.rb_租用服务器,
                this.lb_客户端_输入账号, this.txt_主机名称, this.btn_搜索局域网内主机, this.txt_客户端_输入账号,
                this.lb_客户端_输入密码, this.txt_客户端_输入密码, this.btn_客户端_获取服务器外网IP, this.btn_自动连接_租用服务器,
                this.lb_客户端_数据库用户名, this.txt_数据库用户名, this.lb_客户端_数据库密码, this.txt_数据库密码,
                this.lb_客户端_数据库端口号, this.txt_实例名或端口号, this.lb_连接超时_提示1, this.txt_连接超时_秒,
                this.btn_连接测试_数据库, this.btn_帐套管理 });

            this.lb_Caption.Text = "数据库连接设置";
            this.ClientSize = new Size(500, 340);
            this.Name = "SG_Manager";
            this.Text = "数据库连接设置";
            this.Load += new EventHandler(this.SG_Manager_Load);
            this.Shown += new EventHandler(this.SG_Manage_Shown);
            this.FormClosing += new FormClosingEventHandler(this.SG_Manage_FormClosing);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void SetBounds(Control c, string name, string text, int x, int y, int width)
        {
            c.Name = name;
            c.Text = text;
            c.Location = new Point(x, y);
            c.Size = new Size(width, 23);
        }
    }
}
