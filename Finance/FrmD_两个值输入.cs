/*
 * A dialog that collects up to two text values. The caller sets the public fields before showing
 * it. The Load handler copies those fields onto the labels and boxes. On OK, the first box is
 * checked against a maximum amount, and then both box texts are written back to Value_名称 and
 * Value_信息. The caller should read those two fields only after the dialog returns DialogResult.OK.
 */
namespace Finance
{
    using DevComponents.DotNetBar;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmD_两个值输入 : FrmBaseDialog
    {
        private IContainer components;
        private TextNumBox txt_名称;
        private Label lb_名称;
        private Label lb_Msg;
        private TextNumBox txt_信息;
        private Label lb_信息;
        private Label lb_元;
        public string _Lb_Title = string.Empty;
        public string _Lb_名称 = string.Empty;
        public bool _isShow_名称 = true;
        public string _Lb_信息 = string.Empty;
        /// <summary>
        /// Read only in the Load handler, so changing it after the dialog has loaded has no effect
        /// on the box.
        /// </summary>
        public int _int_名称_小数位数;
        public decimal _deci_最大金额;
        /// <summary>
        /// Value_名称 and Value_信息 act both as the starting text, applied at load, and as the
        /// results, overwritten only by a successful OK.
        /// </summary>
        public string Value_名称 = string.Empty;
        public string Value_信息 = string.Empty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmD_一两个值输入_Load(object sender, EventArgs e)
        {
            // A positive decimal count switches the first box to money input and cuts MaxLength
            // from 50 to 12; zero leaves plain text entry.
            if (this._int_名称_小数位数 > 0)
            {
                this.txt_名称.DecimalPlaces = this._int_名称_小数位数;
                this.txt_名称.InputType = TextNumBox.enumInputType.小数;
                this.txt_名称.MaxLength = 12;
            }
            this.lb_Caption.Text = this._Lb_Title;
            this.lb_名称.Text = this._Lb_名称;
            this.lb_信息.Text = this._Lb_信息;
            if (!this._isShow_名称)
            {
                // Hiding a box does not clear it: it still receives its starting value and is
                // still copied back on OK.
                this.txt_名称.Visible = false;
            }
            if (this._Lb_信息 == string.Empty)
            {
                this.txt_信息.Visible = false;
            }
            // The 元 label is shown only when no title is given.
            if (this._Lb_Title == string.Empty)
            {
                this.lb_元.Visible = true;
            }
            // Starting values are applied last, after the input type and decimal places are set.
            this.txt_名称.Text = this.Value_名称;
            this.txt_信息.Text = this.Value_信息;
        }

        public FrmD_两个值输入()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txt_名称 = new TextNumBox();
            this.lb_名称 = new Label();
            this.lb_Msg = new Label();
            this.lb_信息 = new Label();
            this.txt_信息 = new TextNumBox();
            this.lb_元 = new Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Top.SuspendLayout();
            base.panel_Main.SuspendLayout();
            base.SuspendLayout();
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new Point(0, 0x49);
            this.panel_Bottom.Size = new Size(0x18a, 0x2c);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_BottomBtn.Location = new Point(0x99, 0);
            base.btn_Close.Location = new Point(-72, 5);
            base.panel_Close.Location = new Point(374, 0);
            base.panel_Close.Size = new Size(20, 40);
            base.panel_Top.Size = new Size(394, 40);
            base.panel_Top.Style.Alignment = StringAlignment.Center;
            base.panel_Top.Style.BackColor1.Color = Color.White;
            base.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            base.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Top.Style.GradientAngle = 90;
            base.panel_Main.Controls.Add(this.lb_元);
            base.panel_Main.Controls.Add(this.txt_名称);
            base.panel_Main.Controls.Add(this.txt_信息);
            base.panel_Main.Controls.Add(this.lb_信息);
            base.panel_Main.Controls.Add(this.lb_名称);
            base.panel_Main.Size = new Size(394, 117);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            base.panel_Main.TabIndex = 0;
            base.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            base.panel_Main.Controls.SetChildIndex(this.lb_信息, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_信息, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            base.panel_Main.Controls.SetChildIndex(this.lb_元, 0);
            base.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            base.lb_Caption.Size = new Size(0x18a, 40);
            base.lb_Caption.Text = "";
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            this.txt_名称.InputType = TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new Point(0x3b, 15);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "TB_UserName";
            this.txt_名称.Size = new Size(270, 0x17);
            this.txt_名称.TabIndex = 0;
            this.lb_名称.Location = new Point(10, 0x11);
            this.lb_名称.Name = "label1";
            this.lb_名称.Size = new Size(0x29, 21);
            this.lb_名称.TabIndex = 45;
            this.lb_名称.Text = "名 称:";
            this.lb_名称.TextAlign = ContentAlignment.MiddleRight;
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new Point(4, 8);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new Size(0x31, 14);
            this.lb_Msg.TabIndex = 7;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.Visible = false;
            this.lb_信息.Location = new Point(10, 0x2e);
            this.lb_信息.Name = "lb_信息";
            this.lb_信息.Size = new Size(0x29, 21);
            this.lb_信息.TabIndex = 45;
            this.lb_信息.Text = "信 息:";
            this.lb_信息.TextAlign = ContentAlignment.MiddleRight;
            this.txt_信息.allowDown = true;
            this.txt_信息.allowEnter = true;
            this.txt_信息.AllowNegative = true;
            this.txt_信息.allowUp = true;
            this.txt_信息.Border.Class = "TextBoxBorder";
            this.txt_信息.DecimalPlaces = 0;
            this.txt_信息.FocusHighlightEnabled = true;
            this.txt_信息.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            this.txt_信息.InputType = TextNumBox.enumInputType.不限制;
            this.txt_信息.Location = new Point(0x3b, 0x2c);
            this.txt_信息.MaxLength = 50;
            this.txt_信息.Name = "txt_信息";
            this.txt_信息.Size = new Size(270, 0x17);
            this.txt_信息.TabIndex = 0;
            this.lb_元.AutoSize = true;
            this.lb_元.Location = new Point(0x150, 0x12);
            this.lb_元.Name = "lb_元";
            this.lb_元.Size = new Size(0x1c, 14);
            this.lb_元.TabIndex = 46;
            this.lb_元.Text = "元:";
            this.lb_元.Visible = false;
            base.ClientSize = new Size(0x18a, 0x9d);
            this.Name = "FrmD_两个值输入";
            this.Text = "FrmD_两个值输入";
            base.Load += new EventHandler(this.FrmD_一两个值输入_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Top.ResumeLayout(false);
            base.panel_Top.PerformLayout();
            base.panel_Main.ResumeLayout(false);
            base.panel_Main.PerformLayout();
            base.ResumeLayout(false);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.lb_Msg.Visible = false;
            // A maximum of zero disables the check; otherwise signs are ignored, so -150 against a
            // maximum of 100 is rejected just like 150.
            if (this._deci_最大金额 != new decimal(0) && Math.Abs(DataType.strToDecimal(this.txt_名称.Text)) > Math.Abs(this._deci_最大金额))
            {
                this.lb_Msg.Visible = true;
                this.lb_Msg.ForeColor = Color.Red;
                this.lb_Msg.Text = "金额填写错误";
                // Returns without setting DialogResult, so the dialog stays open and Value_名称 and
                // Value_信息 keep their caller-set values.
                return;
            }
            this.Value_名称 = this.txt_名称.Text;
            this.Value_信息 = this.txt_信息.Text;
            // btn_Ok has DialogResult.None, so the dialog closes only when this line runs after
            // the amount check passes.
            this.DialogResult = DialogResult.OK;
        }
    }
}
