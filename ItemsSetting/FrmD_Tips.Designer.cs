namespace ItemsSetting
{
	partial class FrmD_Tips
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chk_不再提示;
		private System.Windows.Forms.Label lb_Text;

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
			this.chk_不再提示 = new System.Windows.Forms.CheckBox();
			this.lb_Text = new System.Windows.Forms.Label();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Ok
			// 
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Location = new System.Drawing.Point(0, 98);
			this.panel_Bottom.Size = new System.Drawing.Size(356, 44);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new System.Drawing.Point(115, 0);
			// 
			// btn_Close
			// 
			this.btn_Close.Location = new System.Drawing.Point(-82, 5);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(356, 10);
			this.lb_Caption.Text = "";
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(346, 0);
			this.panel_Close.Size = new System.Drawing.Size(10, 10);
			this.panel_Close.Visible = false;
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(356, 10);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.lb_Text);
			this.panel_Main.Controls.Add(this.chk_不再提示);
			this.panel_Main.Location = new System.Drawing.Point(0, 10);
			this.panel_Main.Size = new System.Drawing.Size(356, 142);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.chk_不再提示, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_Text, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			// 
			// chk_不再提示
			// 
			this.chk_不再提示.AutoSize = true;
			this.chk_不再提示.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(452), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chk_不再提示.Location = new System.Drawing.Point(213, 76);
			this.chk_不再提示.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(113608);
			this.chk_不再提示.Size = new System.Drawing.Size(132, 16);
			this.chk_不再提示.TabIndex = 6;
			this.chk_不再提示.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(113628);
			this.chk_不再提示.UseVisualStyleBackColor = true;
			// 
			// lb_Text
			// 
			this.lb_Text.AutoEllipsis = true;
			this.lb_Text.Location = new System.Drawing.Point(39, 13);
			this.lb_Text.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(113650);
			this.lb_Text.Size = new System.Drawing.Size(283, 48);
			this.lb_Text.TabIndex = 7;
			// 
			// FrmD_Tips
			// 
			this.ClientSize = new System.Drawing.Size(356, 152);
			this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(113668);
			this.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2882);
			this.Load += new System.EventHandler(this.FrmD_Tips_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
