/*
 * Lets the user choose how duplicate employee names are handled and exposes the choice as a string
 * field, which the caller reads after the dialog closes with OK. The constructor sets the same
 * default as the pre-checked radio button, and Cancel closes without changing the field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar;
using Frame;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_InputEmployee_名称重复 : FrmBaseDialog
    {
        /// <summary>
        /// Holds one of three fixed literals, chosen by the radio button checked at OK, so callers
        /// must compare against these exact strings.
        /// </summary>
        public string str_票名称处理方式;

        private IContainer components;
        private RadioButton rb_不处理;
        private RadioButton rb_仅处理本月;
        private RadioButton rb_全部处理;

        public FrmD_InputEmployee_名称重复()
        {
            InitializeComponent();
            str_票名称处理方式 = "不处理";
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The three radio buttons share one panel, so only one is checked and only one assignment
        /// runs.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (rb_不处理.Checked)
                str_票名称处理方式 = "不处理";
            if (rb_仅处理本月.Checked)
                str_票名称处理方式 = "仅处理本月";
            if (rb_全部处理.Checked)
                str_票名称处理方式 = "全部处理";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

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
            this.rb_不处理 = new RadioButton();
            this.rb_仅处理本月 = new RadioButton();
            this.rb_全部处理 = new RadioButton();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 135);
            this.panel_Bottom.Size = new Size(471, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(230, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(471, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(381, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(471, 40);
            this.lb_Caption.Text = "员工名称重复处理方式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.rb_全部处理);
            this.panel_Main.Controls.Add(this.rb_仅处理本月);
            this.panel_Main.Controls.Add(this.rb_不处理);
            this.panel_Main.Size = new Size(471, 179);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_不处理, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_仅处理本月, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_全部处理, 0);
            // 
            // rb_不处理
            // 
            this.rb_不处理.AutoSize = true;
            this.rb_不处理.Checked = true;
            this.rb_不处理.Location = new Point(181, 22);
            this.rb_不处理.Name = "rb_不处理";
            this.rb_不处理.Size = new Size(67, 18);
            this.rb_不处理.TabIndex = 6;
            this.rb_不处理.TabStop = true;
            this.rb_不处理.Text = "不处理";
            this.rb_不处理.UseVisualStyleBackColor = true;
            // 
            // rb_仅处理本月
            // 
            this.rb_仅处理本月.AutoSize = true;
            this.rb_仅处理本月.Location = new Point(181, 56);
            this.rb_仅处理本月.Name = "rb_仅处理本月";
            this.rb_仅处理本月.Size = new Size(193, 18);
            this.rb_仅处理本月.TabIndex = 7;
            this.rb_仅处理本月.Text = "仅处理本月的重复名称";
            this.rb_仅处理本月.UseVisualStyleBackColor = true;
            // 
            // rb_全部处理
            // 
            this.rb_全部处理.AutoSize = true;
            this.rb_全部处理.Location = new Point(181, 90);
            this.rb_全部处理.Name = "rb_全部处理";
            this.rb_全部处理.Size = new Size(207, 18);
            this.rb_全部处理.TabIndex = 8;
            this.rb_全部处理.Text = "处理全部月份的重复名称";
            this.rb_全部处理.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputEmployee_名称重复
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(471, 219);
            this.Font = new Font("宋体", 10.5F);
            this.Name = "FrmD_InputEmployee_名称重复";
            this.Text = "员工名称重复处理方式";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
