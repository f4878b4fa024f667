/*
 * A borderless, topmost window showing a progress bar and a caption inside panels set up by
 * FrmBaseFrame. The caller sets the title field before the form loads, then calls AddValue for
 * each step of its work.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Frame
{
    public class Frm_进度条 : FrmBaseFrame
    {
        public Frm_进度条()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the Load handler reads this, so it must be set before the form is shown; a blank or
        /// whitespace-only value leaves the caption empty.
        /// </summary>
        public string _str_标题 = "";
        private void Frm_进度条_Load(object sender, EventArgs e)
        {
            if (_str_标题.Trim() != "")
            {
                lb_Caption.Text = _str_标题;
            }
        }
        public void AddValue(int MaxValue, int myValue )
        {
            // Maximum is set before Value so a new total never leaves the current step out of
            // range; a Value above Maximum still throws.
            progressBarX1.Maximum = MaxValue;
            progressBarX1.Value = myValue;
            // Repaints only on every tenth step, e.g. steps 10, 20, 30; Refresh keeps the bar
            // drawn while the caller blocks the UI thread.
            if (myValue % 10 == 0)
            {
                Refresh();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hides the close panel, so the window has no close control of its own; the bar shows 30
        /// until the first AddValue call.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.lb_Caption.Text = "";
            this.panel_Close.Visible = false;
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.progressBarX1);
            this.panel_Main.Size = new System.Drawing.Size(546, 55);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.progressBarX1.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.Location = new System.Drawing.Point(12, 5);
            this.progressBarX1.Name = "";
            this.progressBarX1.Size = new System.Drawing.Size(522, 33);
            this.progressBarX1.TabIndex = 1;
            this.progressBarX1.Text = "";
            this.progressBarX1.Value = 30;
            this.ClientSize = new System.Drawing.Size(546, 95);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_进度条_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private ProgressBarX progressBarX1;
    }
}
