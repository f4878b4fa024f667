/*
 * Dialog for adding or editing a customer type's name and discount. Callers set _strOperatorType
 * and _oCustomerType before showing it. Load fills the fields from _oCustomerType, and OK builds a
 * new object and saves it through biz_CustomerType. The caller reads _oCustomerType back after an
 * OK result.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 添加、修改顾客类型(类型名称、折扣)
    /// </summary>
    public class FrmD_InputCustomerType : FrmBaseDialog
    {
        /// <summary>
        /// "添加"或"修改"
        /// </summary>
        public string _strOperatorType = "添加";
        /// <summary>
        /// 修改的顾客类型；添加时不为空则复制它的内容
        /// </summary>
        public o_CustomerType _oCustomerType;

        private Label lb_类型名称;
        private TextBox txt_类型名称;
        private Label lb_折扣;
        private TextNumBox txt_折扣;

        public FrmD_InputCustomerType()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lb_类型名称 = new Label();
            this.txt_类型名称 = new TextBox();
            this.lb_折扣 = new Label();
            this.txt_折扣 = new TextNumBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_类型名称
            // 
            this.lb_类型名称.Location = new System.Drawing.Point(20, 20);
            this.lb_类型名称.Size = new System.Drawing.Size(80, 23);
            this.lb_类型名称.Text = "类型名称";
            // 
            // txt_类型名称
            // 
            this.txt_类型名称.Location = new System.Drawing.Point(100, 20);
            this.txt_类型名称.MaxLength = 50;
            this.txt_类型名称.Name = "txt_类型名称";
            this.txt_类型名称.Size = new System.Drawing.Size(180, 23);
            // 
            // lb_折扣
            // 
            this.lb_折扣.Location = new System.Drawing.Point(20, 55);
            this.lb_折扣.Size = new System.Drawing.Size(80, 23);
            this.lb_折扣.Text = "折扣(0-10)";
            // 
            // txt_折扣
            // 
            this.txt_折扣.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            this.txt_折扣.InputType = TextNumBox.enumInputType.小数;
            this.txt_折扣.Location = new System.Drawing.Point(100, 55);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(180, 23);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_类型名称);
            this.panel_Main.Controls.Add(this.txt_类型名称);
            this.panel_Main.Controls.Add(this.lb_折扣);
            this.panel_Main.Controls.Add(this.txt_折扣);
            // 
            // FrmD_InputCustomerType
            // 
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.Name = "FrmD_InputCustomerType";
            this.Load += new EventHandler(this.FrmD_InputCustomerType_Load);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_InputCustomerType_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = _strOperatorType + "顾客类型";
            if (_oCustomerType != null)
            {
                this.txt_类型名称.Text = _oCustomerType.类型名称;
                this.txt_折扣.Text = _oCustomerType.折扣.ToString();
            }
            else
            {
                // With nothing to copy, the discount starts at 10, the top of the labelled 0-10
                // range.
                this.txt_折扣.Text = "10";
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A fresh object is built, so a failed save leaves the caller's _oCustomerType
            // unchanged.
            o_CustomerType o = new o_CustomerType();
            // 修改时保留原ID，添加(含复制)时ID为0
            if (_strOperatorType == "修改" && _oCustomerType != null)
            {
                o.顾客类型ID = _oCustomerType.顾客类型ID;
            }
            o.类型名称 = this.txt_类型名称.Text.Trim();
            o.折扣 = DataType.strToDecimal(this.txt_折扣.Text);
            string str_错误 = biz_CustomerType.保存顾客类型(o);
            if (str_错误 != "")
            {
                // Because btn_Ok's own DialogResult is None, only this handler decides whether the
                // dialog closes; here it stays open for correction.
                DialogResult = DialogResult.None;
                MessageBox.Show(str_错误, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On success the saved object replaces _oCustomerType so the caller can read it back.
            _oCustomerType = o;
            DialogResult = DialogResult.OK;
        }
    }
}
