/*
 * Collects one decimal from the user in a modal dialog built on FrmBaseDialog. The OK handler
 * checks the text box and rejects empty or negative input while leaving the dialog open. On
 * success it stores the parsed value in the public field, sets DialogResult.OK and closes. A
 * caller reads the field only after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Frame;

namespace ItemsSetting
{
    public class Frm_批量设置默认进价 : FrmBaseDialog
    {
        /// <summary>
        /// Valid only after the dialog closes with DialogResult.OK; the value is then zero or
        /// greater.
        /// </summary>
        public decimal dec_默认进价;

        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Accepts decimals with up to four places and ten characters; btn_Ok_Click reads its text.
        /// </summary>
        private Frame.TextNumBox txt_浮动比例;
        private System.ComponentModel.IContainer components;

        public Frm_批量设置默认进价()
        {
            //
            // Windows 窗体设计器支持所必需的 
            //
            InitializeComponent();
        }

        private void Frm_批量设置默认进价_Load(object sender, System.EventArgs e)
        {

        }

        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Blank text is rejected before any parsing, so strToDecimal only receives non-empty
            // text here.
            if (txt_浮动比例.Text == "")
            {
                MessageBox.Show("默认进价不能为空！");
                // Setting DialogResult to None keeps the dialog open after the OK click, so the
                // user can correct the entry instead of the caller receiving a result.
                this.DialogResult = DialogResult.None;
                return;
            }
            // The text box is configured to disallow negatives, but the value is still checked
            // here before it is accepted.
            if (DataType.strToDecimal(txt_浮动比例.Text) < 0)
            {
                MessageBox.Show("默认进价不能小于0！");
                this.DialogResult = DialogResult.None;
                return;
            }
            // The text is parsed again rather than reusing the value from the check above.
            dec_默认进价 = DataType.strToDecimal(txt_浮动比例.Text);
            // Setting OK before Close lets a ShowDialog caller see OK as the result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check covers the case where components was never created.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_浮动比例 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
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
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 68);
            this.panel_Bottom.Size = new System.Drawing.Size(434, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(193, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(434, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(344, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(434, 40);
            this.lb_Caption.Text = "批量设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_浮动比例);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(434, 112);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_浮动比例, 0);
            // 
            // txt_浮动比例
            // 
            this.txt_浮动比例.allowDown = true;
            this.txt_浮动比例.allowEnter = true;
            this.txt_浮动比例.AllowNegative = false;
            this.txt_浮动比例.allowUp = true;
            this.txt_浮动比例.Border.Class = "TextBoxBorder";
            this.txt_浮动比例.DecimalPlaces = 4;
            this.txt_浮动比例.FocusHighlightEnabled = true;
            this.txt_浮动比例.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_浮动比例.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_浮动比例.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_浮动比例.Location = new System.Drawing.Point(158, 23);
            this.txt_浮动比例.MaxLength = 10;
            this.txt_浮动比例.Name = "txt_浮动比例";
            this.txt_浮动比例.Size = new System.Drawing.Size(149, 23);
            this.txt_浮动比例.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "默认进价：";
            // 
            // Frm_批量设置默认进价
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 152);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_批量设置默认进价";
            this.Text = "批量设置";
            this.Load += new System.EventHandler(this.Frm_批量设置默认进价_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
