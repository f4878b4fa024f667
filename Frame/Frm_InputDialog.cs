/*
 * Shows a modal prompt for one line of text, built on FrmBaseDialog. The caller sets the public
 * fields CaptionText, PromptText, returnText and is复制, and Load copies them onto the controls. OK,
 * or Enter in the text box, writes the typed text back to returnText and closes with
 * DialogResult.OK. Cancel closes with DialogResult.Cancel and leaves returnText as it was preset.
 * The optional copy button puts the prompt text on the clipboard.
 */
namespace Frame
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    public class Frm_InputDialog : FrmBaseDialog
    {
        public Frm_InputDialog()
        {
            InitializeComponent();
        }

        private IContainer components;
        private Label lb_Prompt;
        private TextNumBox txt_returnText;
        private ButtonX btn_复制;
        public string CaptionText;
        public string returnText;
        public string PromptText;
        public bool is复制;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The text is copied before Close, so callers can read returnText after ShowDialog
            // returns OK.
            this.returnText = txt_returnText.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_复制_Click(object sender, EventArgs e)
        {
            // Copies the label's current text, which Load has replaced with PromptText.
            Clipboard.SetDataObject(this.lb_Prompt.Text);
            MessageBox.Show("【" + this.lb_Prompt.Text + "】已复制到剪切板");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the component container; a finalizer call
            // skips it and goes straight to the base.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_InputDialog_Load(object sender, EventArgs e)
        {
            // Set CaptionText, PromptText, returnText and is复制 before showing the dialog, because
            // they are read only here at load.
            this.btn_复制.Visible = this.is复制;
            base.Text = this.CaptionText;
            this.lb_Caption.Text = this.CaptionText;
            // returnText is both the preset value shown here and the result read after OK; on
            // Cancel it keeps the preset.
            this.txt_returnText.Text = this.returnText;
            this.lb_Prompt.Text = this.PromptText;
            this.txt_returnText.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_InputDialog_Shown(object sender, EventArgs e)
        {
            // Focus is requested again after the form is shown, since the call during Load can be
            // lost before the window is visible.
            this.txt_returnText.Focus();
        }

        /// <summary>
        /// Adds the prompt label, the TextNumBox and the hidden copy button to panel_Main, which
        /// comes from FrmBaseDialog. It also resizes the inherited panels to the dialog's width and
        /// hooks OK, Load, Shown and Enter handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lb_Prompt = new Label();
            this.txt_returnText = new TextNumBox();
            this.btn_复制 = new ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            base.SuspendLayout();
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new Point(0, 100);
            this.panel_Bottom.Size = new Size(0x192, 0x2c);
            this.panel_BottomBtn.Location = new Point(0xa1, 0);
            this.panel_BottomBtn.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Top.Size = new Size(0x192, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Close.Location = new Point(0x15d, 0);
            this.panel_Close.Size = new Size(53, 40);
            this.btn_Close.Size = new Size(0x2d, 0x1a);
            this.lb_Caption.Size = new Size(0x192, 40);
            this.panel_Main.Controls.Add(this.btn_复制);
            this.panel_Main.Controls.Add(this.txt_returnText);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Size = new Size(0x192, 0x90);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_returnText, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_复制, 0);
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new Point(12, 0x12);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new Size(0x3f, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = "请输入";
            this.txt_returnText.allowDown = true;
            this.txt_returnText.allowEnter = true;
            this.txt_returnText.AllowNegative = true;
            this.txt_returnText.allowUp = true;
            this.txt_returnText.Border.Class = "TextBoxBorder";
            this.txt_returnText.DecimalPlaces = 0;
            this.txt_returnText.FocusHighlightEnabled = true;
            this.txt_returnText.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_returnText.InputType = TextNumBox.enumInputType.不限制;
            this.txt_returnText.Location = new Point(0x13, 0x26);
            this.txt_returnText.Name = "txt_returnText";
            this.txt_returnText.Size = new Size(0x162, 0x17);
            this.txt_returnText.TabIndex = 10;
            this.txt_returnText.KeyDown += new KeyEventHandler(this.txt_returnText_KeyDown);
            this.btn_复制.AccessibleRole = AccessibleRole.PushButton;
            this.btn_复制.Location = new Point(0x134, 9);
            this.btn_复制.Name = "btn_复制";
            this.btn_复制.Size = new Size(0x41, 0x17);
            this.btn_复制.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制.TabIndex = 0x3e;
            this.btn_复制.Text = "复制";
            this.btn_复制.Visible = false;
            this.btn_复制.Click += new EventHandler(this.btn_复制_Click);
            this.ClientSize = new Size(0x192, 0xb8);
            this.Font = new Font("微软雅黑", 10.5f);
            this.Name = "Frm_InputDialog";
            base.Load += new EventHandler(this.Frm_InputDialog_Load);
            base.Shown += new EventHandler(this.Frm_InputDialog_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_returnText_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is intercepted. Every other key, arrows included, is left to the
            // TextNumBox's own handling.
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the OK button's click handler, so returnText is copied and
                // DialogResult set exactly as for a mouse click.
                this.btn_Ok.PerformClick();
            }
        }
    }
}
