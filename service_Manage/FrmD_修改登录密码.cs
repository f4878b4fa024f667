/*
 * Shows a fixed dialog with two masked text boxes whose entries must match. Clicking OK, or
 * pressing Enter in the second box, compares them. A match copies the text into _strName1, sets
 * DialogResult to OK and closes; a mismatch shows a message and returns focus to the first box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using service_Manage;

namespace service_Manage
{
    public class FrmD_修改登录密码 : Form
    {
        //Fields
        private IContainer components;
        public Label lb_提示信息;
        private Label lb_Name2;
        private Label lb_Name1;
        private TextBox txt_Name1;
        private TextBox txt_Name2;
        private Button btn_取消;
        private Button btn_确定;
        /// <summary>
        /// Keeps its initial value unless OK is accepted, so a caller should read it only after an
        /// OK result.
        /// </summary>
        public string _strName1 = "";

        //Constructors
        public FrmD_修改登录密码()
        {
            InitializeComponent();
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
            this.lb_提示信息 = new Label();
            this.lb_Name2 = new Label();
            this.lb_Name1 = new Label();
            this.txt_Name1 = new TextBox();
            this.txt_Name2 = new TextBox();
            this.btn_取消 = new Button();
            this.btn_确定 = new Button();
            this.SuspendLayout();
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.AutoSize = true;
            this.lb_提示信息.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示信息.Location = new Point(90, 106);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new Size(53, 12);
            this.lb_提示信息.TabIndex = 10;
            this.lb_提示信息.Text = "提示信息";
            this.lb_提示信息.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lb_Name2
            // 
            this.lb_Name2.Location = new Point(28, 77);
            this.lb_Name2.Name = "lb_Name2";
            this.lb_Name2.Size = new Size(77, 19);
            this.lb_Name2.TabIndex = 9;
            this.lb_Name2.Text = "Name2";
            this.lb_Name2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lb_Name1
            // 
            this.lb_Name1.Location = new Point(28, 48);
            this.lb_Name1.Name = "lb_Name1";
            this.lb_Name1.Size = new Size(77, 19);
            this.lb_Name1.TabIndex = 8;
            this.lb_Name1.Text = "Name1";
            this.lb_Name1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_Name1
            // 
            this.txt_Name1.Location = new Point(111, 46);
            this.txt_Name1.Name = "txt_Name1";
            this.txt_Name1.PasswordChar = '*';
            this.txt_Name1.Size = new Size(161, 21);
            this.txt_Name1.TabIndex = 0;
            // 
            // txt_Name2
            // 
            this.txt_Name2.Location = new Point(111, 73);
            this.txt_Name2.Name = "txt_Name2";
            this.txt_Name2.PasswordChar = '*';
            this.txt_Name2.Size = new Size(161, 21);
            this.txt_Name2.TabIndex = 1;
            this.txt_Name2.KeyDown += new KeyEventHandler(this.txt_Name2_KeyDown);
            // 
            // btn_取消
            // 
            this.btn_取消.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_取消.DialogResult = DialogResult.Cancel;
            this.btn_取消.Location = new Point(240, 128);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new Size(75, 23);
            this.btn_取消.TabIndex = 3;
            this.btn_取消.Text = "取消";
            this.btn_取消.UseVisualStyleBackColor = true;
            this.btn_取消.Click += new EventHandler(this.btn_取消_Click);
            // 
            // btn_确定
            // 
            this.btn_确定.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_确定.Location = new Point(159, 128);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new Size(75, 23);
            this.btn_确定.TabIndex = 2;
            this.btn_确定.Text = "确定";
            this.btn_确定.UseVisualStyleBackColor = true;
            this.btn_确定.Click += new EventHandler(this.btn_确定_Click);
            // 
            // FrmD_修改登录密码
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new Size(336, 163);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.txt_Name2);
            this.Controls.Add(this.txt_Name1);
            this.Controls.Add(this.lb_提示信息);
            this.Controls.Add(this.lb_Name2);
            this.Controls.Add(this.lb_Name1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_修改登录密码";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改登录密码";
            this.Load += new EventHandler(this.FrmD_修改密码_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //Events
        private void FrmD_修改密码_Load(object sender, EventArgs e)
        {
            //清空信息栏的信息
            lb_提示信息.Text = "";
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            //用户检验核心
            if (txt_Name1.Text != txt_Name2.Text)
            {
                // The dialog stays open with no result set, letting the user retry.
                MessageBox.Show("用户密码错误，无法校验。");
                txt_Name1.Focus();
                return;
            }

            //==========>> 用户验证通过，保存状态、关闭窗口
            _strName1 = txt_Name1.Text;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btn_取消_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel and it is the form's CancelButton, so Escape
            // also closes here with a Cancel result.
            this.Close();
        }

        private void txt_Name2_KeyDown(object sender, KeyEventArgs e)
        {
            //回车控制区域
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter runs the same match check as clicking OK.
                    btn_确定.PerformClick();
                    break;
                default:
                    break;
            }
        }

    }
}
