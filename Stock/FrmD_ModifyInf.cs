/*
 * Edits the quantity or unit price of the current POS sale line. The caller fills the public
 * fields (texts, modify type, prices, rights) before showing the form, and Load copies them to the
 * labels and text box. OK runs Check_输入; an error keeps the form open, otherwise the trimmed input
 * is returned in _sReturnText.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    /// <summary>
    /// 前台销售(POS)改当前行的数量或单价：显示商品和原值，输入新值；单价不能低于最低限价，
    /// 没有相应权限时也不能低于进价、普通限价（赠品除外）
    /// </summary>
    public class FrmD_ModifyInf : FrmBaseDialog
    {
        /// <summary>
        /// When true, text that does not parse as a decimal is rejected before any other check.
        /// </summary>
        public bool _IsInputDecimal;
        public string _strInfName = "";
        public string _strInfValue = "";
        public string _strName = "";
        public string _strTitle = "";
        public string _str_ModifyType = "";
        /// <summary>
        /// This is both the starting text of the box and, after OK, the accepted new value.
        /// </summary>
        public string _sReturnText = "";
        public string _状态 = "";
        public bool _is_赠品;
        public bool _IsHave_低于进价销售权;
        public bool _IsHave_低于普通限价销售权;
        public decimal _str_零售价;
        public decimal _d_进价;
        public decimal _d_普通限价;
        public decimal _d_最低限价;
        public bool _is_不计算库存;

        private System.Windows.Forms.Label lb_信息名;
        private System.Windows.Forms.Label lb_信息;
        private System.Windows.Forms.Label lb_名称;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_值;

        public FrmD_ModifyInf()
        {
            InitializeComponent();
        }

        private void FrmD_ModifyInf_Load(object sender, EventArgs e)
        {
            // The title is trimmed, and the two label names get a full-width colon.
            this.lb_Caption.Text = _strTitle.Trim();
            this.lb_信息名.Text = _strInfName + "：";
            this.lb_信息.Text = _strInfValue;
            this.lb_名称.Text = _strName + "：";
            this.txt_值.Text = _sReturnText;
            this.txt_值.SelectAll();
            this.txt_值.Focus();
        }

        private void txt_值_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the same check as clicking OK.
            if (e.KeyCode == Keys.Return) this.btn_Ok.PerformClick();
        }

        /// <summary>检查输入的新值，不合格时提示并留在窗口里</summary>
        private string Check_输入()
        {
            decimal d;
            if (_IsInputDecimal && !decimal.TryParse(txt_值.Text.Trim(), out d)) return "请输入数字！";
            d = DataType.strToDecimal(txt_值.Text.Trim());
            if (_str_ModifyType == o_POS_Out_Sell.CST_Str_Amount)
            {
                // Only zero is refused, so a negative quantity passes.
                if (d == 0) return "数量不能为0！";
                return "";
            }
            // Any modify type other than quantity or price is not checked.
            if (_str_ModifyType != o_POS_Out_Sell.CST_Str_Price) return "";
            if (d < 0) return "单价不能小于0！";
            // Gift lines skip all price limits, but a negative price has already been refused.
            if (_is_赠品) return "";
            // The lowest limit holds whatever the rights, and 0 means there is no limit; e.g. with
            // 最低限价 5, 普通限价 8, 进价 6 and no rights, price 7 passes here but fails the next check.
            if (_d_最低限价 > 0 && d < _d_最低限价) return "单价不能低于最低限价(" + _d_最低限价.ToString("0.00") + ")！";
            if (!_IsHave_低于普通限价销售权 && _d_普通限价 > 0 && d < _d_普通限价) return "没有低于普通限价销售的权限，普通限价为" + _d_普通限价.ToString("0.00") + "！";
            // This check has no greater-than-zero guard, but a cost of 0 never blocks because
            // negative prices were refused earlier.
            if (!_IsHave_低于进价销售权 && d < _d_进价) return "没有低于进价销售的权限，进价为" + _d_进价.ToString("0.00") + "！";
            return "";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_错误 = Check_输入();
            if (str_错误 != "")
            {
                MessageBox.Show(str_错误, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting None keeps the form open so the user can correct the value.
                this.DialogResult = DialogResult.None;
                return;
            }
            _sReturnText = txt_值.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lb_信息名 = new System.Windows.Forms.Label();
            this.lb_信息 = new System.Windows.Forms.Label();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_值 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.lb_Caption.Text = "修改";
            this.panel_Main.Controls.Add(this.lb_信息名);
            this.panel_Main.Controls.Add(this.lb_信息);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Controls.Add(this.txt_值);
            this.panel_Main.Size = new System.Drawing.Size(380, 150);
            this.lb_信息名.Location = new System.Drawing.Point(12, 12);
            this.lb_信息名.Size = new System.Drawing.Size(60, 21);
            this.lb_信息.Location = new System.Drawing.Point(72, 12);
            this.lb_信息.Size = new System.Drawing.Size(300, 21);
            this.lb_名称.Location = new System.Drawing.Point(12, 46);
            this.lb_名称.Size = new System.Drawing.Size(80, 21);
            this.txt_值.Location = new System.Drawing.Point(96, 44);
            this.txt_值.Name = "txt_值";
            this.txt_值.Size = new System.Drawing.Size(174, 23);
            this.txt_值.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_值_KeyDown);
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.Name = "FrmD_ModifyInf";
            this.Load += new System.EventHandler(this.FrmD_ModifyInf_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
