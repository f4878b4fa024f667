/*
 * A modal dialog that asks for one decimal limit and hands it back through a public field. The OK
 * button inherited from FrmBaseDialog is wired to a handler that converts the number box text,
 * stores it, sets the result to OK and closes.
 */
namespace ItemsSetting
{
    using DevComponents.DotNetBar;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmD_Input预警下限 : FrmBaseDialog
    {
        /// <summary>
        /// Read by the caller only after ShowDialog returns OK; it stays 0 otherwise.
        /// </summary>
        public decimal _deci_预警下限;
        private IContainer components;
        private Label lb_Name;
        private TextNumBox txt_预警下限;

        public FrmD_Input预警下限()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Text is converted rather than parsed with decimal.Parse; the box is set for up to
            // four decimal places and allows negatives, so values like -2.5 are kept as entered.
            this._deci_预警下限 = DataType.decimal_from_obj(this.txt_预警下限.Text);
            // Setting OK is what lets the caller tell a confirmed entry from a cancel.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so this check skips it while it stays
            // null.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmD_Input预警下限_Load(object sender, EventArgs e)
        {
            // Focuses the number box on open so the user can type straight away.
            this.txt_预警下限.Select();
        }

        private void InitializeComponent()
        {
            this.lb_Name = new Label();
            this.txt_预警下限 = new TextNumBox();
            base.panel_Bottom.SuspendLayout();
            base.panel_BottomBtn.SuspendLayout();
            base.panel_Top.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Main.SuspendLayout();
            base.SuspendLayout();
            base.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            base.panel_Bottom.Location = new Point(0, 0x62);
            base.panel_Bottom.Size = new Size(0x1aa, 0x2c);
            base.panel_BottomBtn.Location = new Point(0xb9, 0);
            base.panel_Top.Size = new Size(0x1aa, 40);
            base.panel_Top.Style.Alignment = StringAlignment.Center;
            base.panel_Top.Style.BackColor1.Color = Color.White;
            base.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            base.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Top.Style.GradientAngle = 90;
            base.panel_Close.Location = new Point(0x150, 0);
            base.lb_Caption.Size = new Size(0x1aa, 40);
            base.lb_Caption.Text = "报警下限：";
            base.panel_Main.Controls.Add(this.txt_预警下限);
            base.panel_Main.Controls.Add(this.lb_Name);
            base.panel_Main.Size = new Size(0x1aa, 0x8e);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            base.panel_Main.Controls.SetChildIndex(base.panel_Bottom, 0);
            base.panel_Main.Controls.SetChildIndex(this.lb_Name, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_预警下限, 0);
            this.lb_Name.Location = new Point(7, 0x25);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new Size(0x4d, 0x13);
            this.lb_Name.TabIndex = 6;
            this.lb_Name.Text = "报警下限：";
            this.lb_Name.TextAlign = ContentAlignment.MiddleRight;
            this.txt_预警下限.allowDown = true;
            this.txt_预警下限.allowEnter = true;
            this.txt_预警下限.AllowNegative = true;
            this.txt_预警下限.allowUp = true;
            this.txt_预警下限.Border.Class = "";
            this.txt_预警下限.DecimalPlaces = 4;
            this.txt_预警下限.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_预警下限.InputType = TextNumBox.enumInputType.小数;
            this.txt_预警下限.Location = new Point(90, 0x25);
            this.txt_预警下限.Name = "txt_预警下限";
            this.txt_预警下限.Size = new Size(0xe5, 0x17);
            this.txt_预警下限.TabIndex = 7;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1aa, 0xb6);
            this.Font = new Font("微软雅黑", 10.5f);
            base.Name = "FrmD_Input预警下限";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Text = "输入单位质量";
            base.Load += new EventHandler(this.FrmD_Input预警下限_Load);
            base.panel_Bottom.ResumeLayout(false);
            base.panel_BottomBtn.ResumeLayout(false);
            base.panel_Top.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
