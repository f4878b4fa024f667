/*
 * Builds a modal dialog on FrmBaseFrame: the constructor restyles the inherited header and main
 * panels, hides the inherited close button, and docks a bottom bar in panel_Main with OK and
 * Cancel buttons whose DialogResult values close the form.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// Shown modally, Enter presses btn_Ok and Escape presses btn_Cancel, closing the dialog with
    /// OK or Cancel.
    /// </summary>
    public class FrmBaseDialog : FrmBaseFrame
    {
        public FrmBaseDialog()
        {
            // C# runs the FrmBaseFrame constructor first, so the inherited panels this
            // dereferences already exist.
            InitializeComponent();
        }

        private IContainer components;
        /// <summary>
        /// Protected so derived dialogs can relabel, hide or handle the bottom-bar buttons.
        /// </summary>
        protected ButtonX btn_Cancel;
        protected ButtonX btn_Ok;
        /// <summary>
        /// Docked to the bottom of panel_Main, taking 44 of its 303 pixels of height.
        /// </summary>
        protected Panel panel_Bottom;
        /// <summary>
        /// Docked right within panel_Bottom, so the 241-pixel button strip stays at the lower right
        /// when ClientSize changes.
        /// </summary>
        protected Panel panel_BottomBtn;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components here, so it can still be null.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            btn_Cancel = new ButtonX();
            btn_Ok = new ButtonX();
            panel_Bottom = new Panel();
            panel_BottomBtn = new Panel();
            panel_Top.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Main.SuspendLayout();
            panel_Bottom.SuspendLayout();
            panel_BottomBtn.SuspendLayout();
            SuspendLayout();

            // 
            // balloonTipBase
            // 
            balloonTipBase.Style = eBallonStyle.Balloon;

            // 
            // panel_Top
            // 
            panel_Top.Size = new Size(598, 40);
            panel_Top.Style.Alignment = StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = Color.White;
            panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;

            // 
            // panel_Close
            // 
            panel_Close.Location = new Point(508, 0);

            // 
            // btn_导航
            // 
            btn_导航.ColorTable = eButtonColor.OrangeWithBackground;
            btn_导航.HotTrackingStyle = eHotTrackingStyle.Default;
            btn_导航.ImagePosition = eImagePosition.Left;
            btn_导航.PopupSide = ePopupSide.Default;
            btn_导航.RenderMode = eRenderMode.Instance;
            btn_导航.Style = eDotNetBarStyle.Office2007;
            btn_导航.TextAlignment = eButtonTextAlignment.Left;

            // 
            // btn_Close
            // 
            btn_Close.ColorTable = eButtonColor.OrangeWithBackground;
            btn_Close.HotTrackingStyle = eHotTrackingStyle.Default;
            btn_Close.ImagePosition = eImagePosition.Left;
            btn_Close.PopupSide = ePopupSide.Default;
            btn_Close.RenderMode = eRenderMode.Instance;
            btn_Close.Style = eDotNetBarStyle.Office2007;
            btn_Close.TextAlignment = eButtonTextAlignment.Left;
            btn_Close.Visible = false;

            // lb_Caption
            //
            lb_Caption.Size = new Size(598, 40);

            // panel_Main
            // 
            panel_Main.Controls.Add(panel_Bottom);
            panel_Main.Size = new Size(598, 303);
            panel_Main.Style.Alignment = StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;

            // 
            // btn_Cancel
            // 
            btn_Cancel.AccessibleRole = AccessibleRole.PushButton;
            btn_Cancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Location = new Point(130, 8);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(100, 30);
            btn_Cancel.TabIndex = 4;
            btn_Cancel.Text = "取消";
            // 
            // btn_Ok
            // 
            btn_Ok.AccessibleRole = AccessibleRole.PushButton;
            btn_Ok.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btn_Ok.DialogResult = DialogResult.OK;
            btn_Ok.Location = new Point(24, 8);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new Size(100, 30);
            btn_Ok.TabIndex = 3;
            btn_Ok.Text = "确认";

            // 
            // panel_Bottom
            // 
            panel_Bottom.Controls.Add(panel_BottomBtn);
            panel_Bottom.Dock = DockStyle.Bottom;
            panel_Bottom.Location = new Point(0, 259);
            panel_Bottom.Name = "panel_Bottom";
            panel_Bottom.Size = new Size(598, 44);
            panel_Bottom.TabIndex = 5;

            // 
            // panel_BottomBtn
            // 
            panel_BottomBtn.Controls.Add(btn_Ok);
            panel_BottomBtn.Controls.Add(btn_Cancel);
            panel_BottomBtn.Dock = DockStyle.Right;
            panel_BottomBtn.Location = new Point(357, 0);
            panel_BottomBtn.Name = "panel_Bottom";
            panel_BottomBtn.Size = new Size(241, 44);
            panel_BottomBtn.TabIndex = 5;

            // 
            // FrmBaseDialog
            // 
            AcceptButton = btn_Ok;
            CancelButton = btn_Cancel;
            ClientSize = new Size(598, 343);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDialogBase";
            StartPosition = FormStartPosition.CenterParent;
            panel_Top.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            panel_Bottom.ResumeLayout(false);
            panel_BottomBtn.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
