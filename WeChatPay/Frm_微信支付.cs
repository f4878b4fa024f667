/*
 * Runs one WeChat barcode payment from a small form. On load an order number is generated, and the
 * clerk then enters the payer's code and the amount. The pay button sends these with the order
 * number to Frame.API_WxPay.Run. On success the returned transaction number is shown; otherwise
 * that field is cleared and the reply appears in a message box. Nothing carries over between
 * payments except what is left in the text boxes.
 */
using System;
using System.Windows.Forms;

namespace WeChatPay
{
    public class Frm_微信支付 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so here only base.Dispose
            // releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_支付 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_支付码 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_付款金额 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_微信单号 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_商户订单号 = new System.Windows.Forms.TextBox();
            this.btn_生成商户订单号 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_支付
            // 
            this.btn_支付.Location = new System.Drawing.Point(155, 128);
            this.btn_支付.Name = "btn_支付";
            this.btn_支付.Size = new System.Drawing.Size(86, 23);
            this.btn_支付.TabIndex = 3;
            this.btn_支付.Text = "支付";
            this.btn_支付.UseVisualStyleBackColor = true;
            this.btn_支付.Click += new System.EventHandler(this.btn_支付_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(111, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "支付码";
            // 
            // txt_支付码
            // 
            this.txt_支付码.Location = new System.Drawing.Point(155, 96);
            this.txt_支付码.Name = "txt_支付码";
            this.txt_支付码.Size = new System.Drawing.Size(319, 21);
            this.txt_支付码.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(99, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "付款金额";
            // 
            // txt_付款金额
            // 
            this.txt_付款金额.Location = new System.Drawing.Point(155, 69);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(319, 21);
            this.txt_付款金额.TabIndex = 1;
            this.txt_付款金额.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(77, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "微信交易次单号";
            // 
            // txt_微信单号
            // 
            this.txt_微信单号.Location = new System.Drawing.Point(155, 157);
            this.txt_微信单号.Name = "txt_微信单号";
            this.txt_微信单号.Size = new System.Drawing.Size(319, 21);
            this.txt_微信单号.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(87, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商户订单号";
            // 
            // txt_商户订单号
            // 
            this.txt_商户订单号.Location = new System.Drawing.Point(155, 42);
            this.txt_商户订单号.Name = "txt_商户订单号";
            this.txt_商户订单号.Size = new System.Drawing.Size(319, 21);
            this.txt_商户订单号.TabIndex = 1;
            // 
            // btn_生成商户订单号
            // 
            this.btn_生成商户订单号.Location = new System.Drawing.Point(480, 40);
            this.btn_生成商户订单号.Name = "btn_生成商户订单号";
            this.btn_生成商户订单号.Size = new System.Drawing.Size(103, 23);
            this.btn_生成商户订单号.TabIndex = 3;
            this.btn_生成商户订单号.Text = "新生成";
            this.btn_生成商户订单号.UseVisualStyleBackColor = true;
            this.btn_生成商户订单号.Click += new System.EventHandler(this.btn_生成商户订单号_Click);
            // 
            // 支付
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 194);
            this.Controls.Add(this.btn_生成商户订单号);
            this.Controls.Add(this.btn_支付);
            this.Controls.Add(this.txt_付款金额);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_商户订单号);
            this.Controls.Add(this.txt_微信单号);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_支付码);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Name = "支付";
            this.Text = "微信支付";
            this.Load += new System.EventHandler(this.Frm_微信支付_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 窗体事件
        public Frm_微信支付()
        {
            InitializeComponent();
        }
     

        private void Frm_微信支付_Load(object sender, EventArgs e)
        {
            // Fills in an order number as soon as the form opens.
            btn_生成商户订单号.PerformClick();
        }

        /// <summary>
        /// 微信支付
        /// </summary>
        private void btn_支付_Click(object sender, EventArgs e)
        {
            // Builds the payment client from the credentials held as static fields on Frm_Main, so
            // those must be set before this form is used.
            Frame.API_WxPay wxPay = new Frame.API_WxPay(Frm_Main._AppID, Frm_Main._MCHID, Frm_Main._KEY, Frm_Main._SUBMCHID);

            string code= txt_支付码.Text;

            // decimal.Parse throws on empty or non-numeric text; the inline note says the amount
            // is in fen, so the default 1 charges one fen.
            decimal money =decimal.Parse(txt_付款金额.Text) ;//金额（分）
            // The order number is passed unchanged and is also appended to "action=micropay" for
            // the fourth argument.
            string orderno=txt_商户订单号.Text;//订单号 

            string s_微信单号 = "";

            // The transaction number comes back only through the ref argument; the return string
            // reports the outcome.
            string reply = wxPay.Run(money, code, orderno, "action=micropay" + orderno, ref s_微信单号);

            // Any "1" anywhere in the reply counts as success; otherwise the reply itself is shown
            // to the clerk.
            if (reply.Contains("1"))
            {
                txt_微信单号.Text = s_微信单号;
                return;
            }
            // Clearing the field here means a failed retry never leaves an earlier payment's
            // number on screen.
            txt_微信单号.Text = "";

            MessageBox.Show(reply);

        }
        #endregion

        private void btn_生成商户订单号_Click(object sender, EventArgs e)
        {
            // Example: 20240105sf42 (date, "sf", then 1 to 9999); two clicks on the same day can
            // give the same number.
            txt_商户订单号.Text =  DateTime.Now.ToString("yyyyMMdd") + "sf" + (new Random().Next(1, 10000).ToString());
        }



        private System.Windows.Forms.Button btn_支付;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_支付码;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_付款金额;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_微信单号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_商户订单号;
        private System.Windows.Forms.Button btn_生成商户订单号;
    }
}
