/*
 * Modal dialog that reads a discount typed as up to three digits and, when OK is pressed, stores
 * it as a fraction in dec_折扣 and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Finance
{
    public class FrmD_计算打折 : Frame.FrmBaseDialog
    {
        public decimal _deci_最大金额;
        /// <summary>
        /// Set only on a non-empty OK; otherwise it keeps its previous value.
        /// </summary>
        public decimal dec_折扣;

        private System.ComponentModel.IContainer components;
        private Frame.TextNumBox txt_信息;
        private System.Windows.Forms.Label lb_信息;
        private System.Windows.Forms.Label label1;

        public FrmD_计算打折()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the caret in the discount box so typing starts there.
        /// </summary>
        private void FrmD_计算打折_Load(object sender, EventArgs e)
        {
            txt_信息.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 1.0折扣验证
            // Empty input stops here with no result stored.
            if (txt_信息.Text =="")
            {
                MessageBox.Show("请输入折扣。");
                return;
            }
            // Prefixing "0." reads the digits as a fraction: "85" gives 0.85 and "5" gives 0.5, so
            // a single digit means half, not 5%. The box allows only digits, at most three.
            dec_折扣 = Frame.DataType.strToDecimal("0." + txt_信息.Text);
            #endregion
            // Setting the result closes the dialog here; btn_Ok's own DialogResult is None, so the
            // empty-input return keeps it open.
            DialogResult = DialogResult.OK;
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
            this.lb_信息 = new System.Windows.Forms.Label();
            this.txt_信息 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 85);
            this.panel_Bottom.Size = new System.Drawing.Size(394, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(394, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(12, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(394, 40);
            this.lb_Caption.Text = "计算打折";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_信息);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_信息);
            this.panel_Main.Size = new System.Drawing.Size(394, 129);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_信息, 0);
            // 
            // lb_信息
            // 
            this.lb_信息.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_信息.Location = new System.Drawing.Point(10, 29);
            this.lb_信息.Name = "lb_信息";
            this.lb_信息.Size = new System.Drawing.Size(78, 21);
            this.lb_信息.TabIndex = 45;
            this.lb_信息.Text = "折扣：";
            this.lb_信息.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_信息
            // 
            this.txt_信息.allowDown = false;
            this.txt_信息.allowEnter = false;
            this.txt_信息.AllowNegative = false;
            this.txt_信息.allowUp = false;
            this.txt_信息.Border.Class = "TextBoxBorder";
            this.txt_信息.DecimalPlaces = 0;
            this.txt_信息.FocusHighlightEnabled = true;
            this.txt_信息.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_信息.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_信息.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_信息.Location = new System.Drawing.Point(86, 28);
            this.txt_信息.MaxLength = 3;
            this.txt_信息.Name = "txt_信息";
            this.txt_信息.Size = new System.Drawing.Size(91, 26);
            this.txt_信息.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(181, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 14);
            this.label1.TabIndex = 45;
            this.label1.Text = "（例：85即8.5折）";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_计算打折
            // 
            this.ClientSize = new System.Drawing.Size(394, 169);
            this.Name = "FrmD_计算打折";
            this.Text = "计算打折";
            this.Load += new System.EventHandler(this.FrmD_计算打折_Load);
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
