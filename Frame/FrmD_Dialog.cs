/*
 * Shows a message to the user in a resizable, screen-centred dialog built on FrmBaseDialog. A
 * caller assigns str_msg and then shows the form. The Load handler copies that text once into the
 * read-only rich text box, so changing str_msg after the form has loaded does not update the
 * display. InitializeComponent resizes the inherited top, main and bottom panels and anchors the
 * text box on all four sides so it grows with the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using System.Management;
using DevComponents.DotNetBar;
using System.Xml.Serialization;

namespace Frame
{
    /// <summary>
    /// 指示消息框
    /// </summary>
    public class FrmD_Dialog : FrmBaseDialog
    {
        public FrmD_Dialog()
        {
            // Only builds and lays out the controls; the message box stays empty until Load runs,
            // which lets a caller assign str_msg after construction.
            InitializeComponent();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 消息显示框
        /// </summary>
        private System.Windows.Forms.RichTextBox txt_msg;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only set by designer code; when null, only the base class resources
            // are released.
            if (disposing && (components != null))
            {
               components.Dispose();
            }
            // The base call runs on both the disposing and finalizer paths so the inherited panels
            // are released either way.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_msg = new System.Windows.Forms.RichTextBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 181);
            this.panel_Bottom.Size = new System.Drawing.Size(435, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(194, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(435, 40);
            this.lb_Caption.Text = "消息框";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(338, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(435, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_msg);
            this.panel_Main.Size = new System.Drawing.Size(435, 225);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_msg, 0);
            // 
            // txt_msg
            // 
            this.txt_msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_msg.BackColor = System.Drawing.SystemColors.Control;
            this.txt_msg.Location = new System.Drawing.Point(3, 6);
            this.txt_msg.Name = "txt_msg";
            this.txt_msg.ReadOnly = true;
            this.txt_msg.Size = new System.Drawing.Size(430, 172);
            this.txt_msg.TabIndex = 7;
            this.txt_msg.Text = "";
            // 
            // FrmD_Dialog
            // 
            this.ClientSize = new System.Drawing.Size(435, 265);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_Dialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件提示消息";
            this.Load += new System.EventHandler(this.FrmD_Dialog_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 显示信息
        /// </summary>
        public string str_msg = "";

        #region 窗体加载

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_Dialog_Load(object sender, EventArgs e)
        {
            //显示
            this.txt_msg.Text = str_msg;
        }
        #endregion
        
    }
}
