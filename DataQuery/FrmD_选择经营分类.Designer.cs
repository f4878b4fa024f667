using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DataQuery
{
	public partial class FrmD_选择经营分类
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.chk_经营分类_收入 = new CheckedListBox();
			this.chk_经营分类_支出 = new CheckedListBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			this.panel_Bottom.Location = new Point(0, 245);
			this.panel_Bottom.Size = new Size(317, 44);
			this.panel_BottomBtn.Location = new Point(76, 0);
			this.lb_Caption.Size = new Size(317, 40);
			this.lb_Caption.Text = GetString(6284);
			this.panel_Close.Location = new Point(220, 0);
			this.panel_Close.Visible = false;
			this.panel_Top.Size = new Size(317, 40);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Main.Controls.Add(this.label1);
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Controls.Add(this.chk_经营分类_收入);
			this.panel_Main.Controls.Add(this.chk_经营分类_支出);
			this.panel_Main.Size = new Size(317, 289);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.chk_经营分类_支出, 0);
			this.panel_Main.Controls.SetChildIndex(this.chk_经营分类_收入, 0);
			this.panel_Main.Controls.SetChildIndex(this.label2, 0);
			this.panel_Main.Controls.SetChildIndex(this.label1, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.chk_经营分类_收入.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chk_经营分类_收入.CheckOnClick = true;
			this.chk_经营分类_收入.FormattingEnabled = true;
			this.chk_经营分类_收入.Location = new Point(12, 23);
			this.chk_经营分类_收入.Name = GetString(6300);
			this.chk_经营分类_收入.Size = new Size(144, 220);
			this.chk_经营分类_收入.TabIndex = 0;
			this.chk_经营分类_支出.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chk_经营分类_支出.CheckOnClick = true;
			this.chk_经营分类_支出.FormattingEnabled = true;
			this.chk_经营分类_支出.Location = new Point(157, 23);
			this.chk_经营分类_支出.Name = GetString(6326);
			this.chk_经营分类_支出.Size = new Size(144, 220);
			this.chk_经营分类_支出.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(17, 7);
			this.label1.Name = GetString(1254);
			this.label1.Size = new Size(35, 14);
			this.label1.TabIndex = 6;
			this.label1.Text = GetString(6352);
			this.label2.AutoSize = true;
			this.label2.Location = new Point(160, 7);
			this.label2.Name = GetString(3088);
			this.label2.Size = new Size(35, 14);
			this.label2.TabIndex = 6;
			this.label2.Text = GetString(6360);
			this.ClientSize = new Size(317, 329);
			this.Name = GetString(6368);
			this.Text = "";
			this.FormClosing += new FormClosingEventHandler(this.FrmD_选择经营分类_FormClosing);
			this.Load += new System.EventHandler(this.FrmD_选择经营分类_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);
		}

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.CheckedListBox chk_经营分类_收入;

		private global::System.Windows.Forms.CheckedListBox chk_经营分类_支出;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Label label2;
	}
}
