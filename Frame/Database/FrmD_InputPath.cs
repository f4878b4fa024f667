/*
 * Dialog that asks for one text value: the caller sets _InputType before showing it and, after an
 * OK result, reads the typed text from _strName.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame.Database
{
    /// <summary>
    /// 输入一个名称或密码的对话框: _InputType 为标题, 确定后输入的文字在 _strName
    /// </summary>
    public class FrmD_InputPath : FrmBaseDialog
    {
        /// <summary>输入的内容 (作为标题显示); 含"密码"时以*显示</summary>
        public string _InputType = "";
        /// <summary>确定后输入的文字</summary>
        public string _strName = "";
        /// <summary>
        /// Public so the caller can put hint text under the input box.
        /// </summary>
        public Label lb_提示信息;
        private Label lb_Name;
        private TextBoxX txt_Name;

        public FrmD_InputPath()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load, so _InputType must be set before the form is shown; a prompt containing 密码
        /// masks the input with *.
        /// </summary>
        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = _InputType;
            lb_Name.Text = _InputType + "：";
            if (_InputType.Contains("密码"))
                txt_Name.PasswordChar = '*';
            txt_Name.Focus();
        }

        /// <summary>
        /// Only this path fills _strName; closing the dialog any other way leaves it at "".
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _strName = txt_Name.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// AcceptButton is set to btn_Ok, so pressing Enter runs the same OK handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Name = new Label();
            this.txt_Name = new TextBoxX();
            this.lb_提示信息 = new Label();
            this.panel_Main.SuspendLayout();
            this.lb_Name.Name = "lb_Name";
            this.txt_Name.Name = "txt_Name";
            this.lb_提示信息.Name = "lb_提示信息";
            this.SuspendLayout();
            this.lb_Name.Location = new Point(20, 24);
            this.lb_Name.Size = new Size(110, 23);
            this.lb_Name.TextAlign = ContentAlignment.MiddleRight;
            this.txt_Name.Location = new Point(135, 24);
            this.txt_Name.Size = new Size(240, 23);
            this.txt_Name.TabIndex = 0;
            this.lb_提示信息.Location = new Point(20, 60);
            this.lb_提示信息.Size = new Size(380, 40);
            this.lb_提示信息.Text = "";
            this.panel_Main.Controls.Add(this.lb_Name);
            this.panel_Main.Controls.Add(this.txt_Name);
            this.panel_Main.Controls.Add(this.lb_提示信息);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new Size(426, 182);
            this.Name = "FrmD_InputPath";
            this.Load += new EventHandler(this.FrmD_InputPath_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
