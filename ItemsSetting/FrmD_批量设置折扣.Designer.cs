using System;
using System.Drawing;
using Frame;
namespace ItemsSetting
{
    public partial class FrmD_批量设置折扣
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txt_浮动比例 = new Frame.TextNumBox();
            this.label40 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            //
            //panel_Bottom
            //
            this.panel_Bottom.Location = new System.Drawing.Point(0,68);
            this.panel_Bottom.Size = new System.Drawing.Size(385,44);
            //
            //panel_BottomBtn
            //
            this.panel_BottomBtn.Location = new System.Drawing.Point(144,0);
            //
            //panel_Top
            //
            this.panel_Top.Size = new System.Drawing.Size(385, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            //
            //panel_Close
            //
            this.panel_Close.Location = new System.Drawing.Point(295,0);
            //
            //Caption
            //
            this.lb_Caption.Size = new System.Drawing.Size(385, 40);
            this.lb_Caption.Text = "设置折扣";
            //
            //panel_Main
            //
            this.panel_Main.Controls.Add(this.label40);
            this.panel_Main.Controls.Add(this.txt_浮动比例);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(385, 112);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_浮动比例, 0);
            this.panel_Main.Controls.SetChildIndex(this.label40, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "折扣";
            // 
            // txt_浮动比例
            // 
            this.txt_浮动比例.allowDown = true;
            this.txt_浮动比例.allowEnter = true;
            this.txt_浮动比例.AllowNegative = false;
            this.txt_浮动比例.allowUp = true;
            this.txt_浮动比例.Border.Class = "TextBoxBorder";
            this.txt_浮动比例.DecimalPlaces = 2;
            this.txt_浮动比例.FocusHighlightEnabled = true;
            this.txt_浮动比例.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_浮动比例.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_浮动比例.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_浮动比例.Location = new System.Drawing.Point(128, 20);
            this.txt_浮动比例.MaxLength = 4;
            this.txt_浮动比例.Name = "txt_浮动比例";
            this.txt_浮动比例.Size = new System.Drawing.Size(149, 23);
            this.txt_浮动比例.TabIndex = 9;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.ForeColor = System.Drawing.Color.Gray;
            this.label40.Location = new System.Drawing.Point(128, 49);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(77, 14);
            this.label40.TabIndex = 84;
            this.label40.Text = "浮点多少填数";
            // 
            // FrmD_批量设置价格
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 152);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_批量设置价格";
            this.Text = "设置折扣";
            this.Load += new System.EventHandler(this.FrmD_批量设置价格_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private TextNumBox txt_浮动比例;
        private System.Windows.Forms.Label label40;
    }
}
