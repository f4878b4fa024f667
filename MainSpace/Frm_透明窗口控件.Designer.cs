using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace MainSpace
{
    partial class Frm_透明窗口控件
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.btn_下载1 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_登录显示 = new System.Windows.Forms.CheckBox();
            this.btn_停止下载 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开教程2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开教程1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Close.Location = new System.Drawing.Point(458, 28);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(74, 31);
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Close.TabIndex = 0;
            this.btn_Close.Text = "关闭窗口";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_下载1
            // 
            this.btn_下载1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下载1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(223)))), ((int)(((byte)(249)))));
            this.btn_下载1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_下载1.Location = new System.Drawing.Point(40, 207);
            this.btn_下载1.Margin = new System.Windows.Forms.Padding(4);
            this.btn_下载1.Name = "btn_下载1";
            this.btn_下载1.Size = new System.Drawing.Size(235, 27);
            this.btn_下载1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下载1.TabIndex = 1;
            this.btn_下载1.Text = "下载";
            this.btn_下载1.Tooltip = "请用已经安装好的工具软件\\r\\n用Win7的自带解压缩工具也能打开。";
            this.btn_下载1.Click += new System.EventHandler(this.btn_下载1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(73, 106);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(440, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "可以下载白竹营销操作指南（加强版），进行学习和研究。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(39, 134);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "白竹营销操作指南";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(71, 165);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(456, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "【广告调用的】，点击此处进入软文热点搜索系统集采群发平台。";
            // 
            // chk_登录显示
            // 
            this.chk_登录显示.AutoSize = true;
            this.chk_登录显示.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(241)))), ((int)(((byte)(253)))));
            this.chk_登录显示.Checked = true;
            this.chk_登录显示.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_登录显示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_登录显示.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chk_登录显示.Location = new System.Drawing.Point(407, 295);
            this.chk_登录显示.Name = "chk_登录显示";
            this.chk_登录显示.Size = new System.Drawing.Size(108, 16);
            this.chk_登录显示.TabIndex = 6;
            this.chk_登录显示.Text = "登录时显示";
            this.chk_登录显示.UseVisualStyleBackColor = false;
            this.chk_登录显示.CheckedChanged += new System.EventHandler(this.chk_登录显示_CheckedChanged);
            // 
            // btn_停止下载
            // 
            this.btn_停止下载.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_停止下载.BackColor = System.Drawing.Color.Transparent;
            this.btn_停止下载.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_停止下载.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_停止下载.Location = new System.Drawing.Point(237, 285);
            this.btn_停止下载.Margin = new System.Windows.Forms.Padding(4);
            this.btn_停止下载.Name = "btn_停止下载";
            this.btn_停止下载.Size = new System.Drawing.Size(88, 22);
            this.btn_停止下载.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_停止下载.TabIndex = 7;
            this.btn_停止下载.Text = "停止下载";
            this.btn_停止下载.Visible = false;
            this.btn_停止下载.Click += new System.EventHandler(this.btn_停止下载_Click);
            // 
            // btn_打开教程2
            // 
            this.btn_打开教程2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开教程2.Location = new System.Drawing.Point(283, 246);
            this.btn_打开教程2.Margin = new System.Windows.Forms.Padding(4);
            this.btn_打开教程2.Name = "btn_打开教程2";
            this.btn_打开教程2.Size = new System.Drawing.Size(235, 31);
            this.btn_打开教程2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打开教程2.TabIndex = 9;
            this.btn_打开教程2.Text = "30天营销方案群发汇总";
            this.btn_打开教程2.Tooltip = "30天营销方案群发汇总";
            this.btn_打开教程2.Click += new System.EventHandler(this.btn_打开教程2_Click);
            // 
            // btn_打开教程1
            // 
            this.btn_打开教程1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开教程1.Location = new System.Drawing.Point(40, 246);
            this.btn_打开教程1.Margin = new System.Windows.Forms.Padding(4);
            this.btn_打开教程1.Name = "btn_打开教程1";
            this.btn_打开教程1.Size = new System.Drawing.Size(235, 31);
            this.btn_打开教程1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打开教程1.TabIndex = 8;
            this.btn_打开教程1.Text = "打开操作指南";
            this.btn_打开教程1.Tooltip = "打开操作指南";
            this.btn_打开教程1.Click += new System.EventHandler(this.btn_打开教程1_Click);
            // 
            // Frm_透明窗口控件
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(561, 319);
            this.Controls.Add(this.btn_打开教程2);
            this.Controls.Add(this.btn_打开教程1);
            this.Controls.Add(this.btn_停止下载);
            this.Controls.Add(this.chk_登录显示);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_下载1);
            this.Controls.Add(this.btn_Close);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Frm_透明窗口控件";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Frm_透明窗口控件";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.Frm_透明窗口控件_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ButtonX btn_Close;
        private ButtonX btn_下载1;
        private Label label1;
        private Label label2;
        private Label label3;
        private CheckBox chk_登录显示;
        private ButtonX btn_停止下载;
        private ButtonX btn_打开教程2;
        private ButtonX btn_打开教程1;

    }
}
