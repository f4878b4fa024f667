/*
 * Shows a borderless, topmost, semi-transparent popup with a caller-supplied title as a red link,
 * and closes itself on a link click, on its close button, or after a 20-second timer. The caller
 * must set str_标题, str_网址 and dt before showing it: Shown copies the title into the link, and only
 * the close button saves dt into global_Set and persists local settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using Frame;

namespace MainSpace
{
    public class Frm_宣传 : Form
    {
        /// <summary>
        /// The title is read when the form is shown, and the URL only when the link is clicked.
        /// </summary>
        public string str_标题, str_网址;
        /// <summary>
        /// Closing by timer or link click leaves global_Set.dt_宣传信息不显示 unchanged.
        /// </summary>
        public DateTime dt;

        private IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_关闭;
        private Timer timer1;
        private LinkLabel lb_标题;

        public Frm_宣传()
        {
            InitializeComponent();
        }

        private void Frm_Test_Shown(object sender, EventArgs e)
        {
            this.TopLevel = true;
            this.BackColor = Color.FromArgb(236, 239, 241);
            // The interval is 20000 ms, so the popup closes 20 seconds after it appears.
            timer1.Start();
            lb_标题.Text = str_标题;
            btn_关闭.ForeColor = Color.FromArgb(84,110, 122);
        }

        private void lb_标题_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(str_网址);
            this.Close();       //打开网址后，关闭页面
        }

        private void Frm_Test_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel border on all four edges, because FormBorderStyle is None.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(84, 110, 122), 1, ButtonBorderStyle.Solid,
                                                                                                       Color.FromArgb(84, 110, 122), 1, ButtonBorderStyle.Solid,
                                                                                                       Color.FromArgb(84, 110, 122), 1, ButtonBorderStyle.Solid,
                                                                                                       Color.FromArgb(84, 110, 122), 1, ButtonBorderStyle.Solid);
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            global_Set.dt_宣传信息不显示 = dt;
            global_Set.SaveAll_LocalSetting();  //不再提醒自动记录下来
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_关闭 = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lb_标题 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // btn_关闭
            // 
            this.btn_关闭.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_关闭.ForeColor = System.Drawing.Color.CadetBlue;
            this.btn_关闭.Location = new System.Drawing.Point(4, 2);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new System.Drawing.Size(42, 17);
            this.btn_关闭.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_关闭.TabIndex = 3;
            this.btn_关闭.Text = "关闭";
            this.btn_关闭.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 20000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lb_标题
            // 
            this.lb_标题.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lb_标题.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lb_标题.ForeColor = System.Drawing.Color.Red;
            this.lb_标题.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lb_标题.LinkColor = System.Drawing.Color.Red;
            this.lb_标题.Location = new System.Drawing.Point(6, 31);
            this.lb_标题.Name = "lb_标题";
            this.lb_标题.Size = new System.Drawing.Size(424, 19);
            this.lb_标题.TabIndex = 6;
            this.lb_标题.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_标题.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_标题_LinkClicked);
            // 
            // Frm_宣传
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(437, 62);
            this.Controls.Add(this.lb_标题);
            this.Controls.Add(this.btn_关闭);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_宣传";
            this.Opacity = 0.9D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Frm_宣传";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.Frm_Test_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Frm_Test_Paint);
            this.ResumeLayout(false);
        }
    }
}
