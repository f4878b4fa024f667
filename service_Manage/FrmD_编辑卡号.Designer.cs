namespace service_Manage
{
    partial class FrmD_编辑卡号
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_测试;
        private System.Windows.Forms.TextBox txt_卡号测试;
        private System.Windows.Forms.Label lb_Caption;
        private System.Windows.Forms.Button btn_取消;
        private System.Windows.Forms.Button btn_确定;
        public System.Windows.Forms.TextBox txt_新海卡号;
        public System.Windows.Forms.TextBox txt_新海密码;
        public System.Windows.Forms.ComboBox cb_数据库名称;
        private System.Windows.Forms.Label lb_数据库名称;
        private System.Windows.Forms.Button btn_刷新数据库名称列表;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_新海卡号 = new System.Windows.Forms.TextBox();
            this.btn_测试 = new System.Windows.Forms.Button();
            this.txt_新海密码 = new System.Windows.Forms.TextBox();
            this.txt_卡号测试 = new System.Windows.Forms.TextBox();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.btn_确定 = new System.Windows.Forms.Button();
            this.cb_数据库名称 = new System.Windows.Forms.ComboBox();
            this.lb_数据库名称 = new System.Windows.Forms.Label();
            this.btn_刷新数据库名称列表 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Location = new System.Drawing.Point(153, 13);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(93, 20);
            this.lb_Caption.TabIndex = 81;
            this.lb_Caption.Text = "编辑新海卡号";
            this.lb_Caption.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // btn_取消
            // 
            this.btn_取消.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_取消.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_取消.Location = new System.Drawing.Point(296, 235);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(107, 30);
            this.btn_取消.TabIndex = 83;
            this.btn_取消.Text = "取消退出";
            this.btn_取消.UseVisualStyleBackColor = true;
            // 
            // btn_确定
            // 
            this.btn_确定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_确定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_确定.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_确定.Location = new System.Drawing.Point(183, 235);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(107, 30);
            this.btn_确定.TabIndex = 82;
            this.btn_确定.Text = "确 定";
            this.btn_确定.UseVisualStyleBackColor = true;
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 53;
            this.label1.Text = "密码:";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // txt_新海卡号
            // 
            this.txt_新海卡号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_新海卡号.Location = new System.Drawing.Point(81, 72);
            this.txt_新海卡号.Name = "txt_新海卡号";
            this.txt_新海卡号.Size = new System.Drawing.Size(151, 23);
            this.txt_新海卡号.TabIndex = 63;
            this.txt_新海卡号.TextChanged += new System.EventHandler(this.txt_新海卡号_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 54;
            this.label5.Text = "卡号:";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // txt_新海密码
            // 
            this.txt_新海密码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_新海密码.Location = new System.Drawing.Point(81, 99);
            this.txt_新海密码.Name = "txt_新海密码";
            this.txt_新海密码.Size = new System.Drawing.Size(151, 23);
            this.txt_新海密码.TabIndex = 64;
            this.txt_新海密码.PasswordChar = '*';
            this.txt_新海密码.TextChanged += new System.EventHandler(this.txt_新海密码_TextChanged);
            // 
            // btn_测试
            // 
            this.btn_测试.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_测试.BackColor = System.Drawing.Color.Transparent;
            this.btn_测试.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_测试.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_测试.Location = new System.Drawing.Point(238, 98);
            this.btn_测试.Name = "btn_测试";
            this.btn_测试.Size = new System.Drawing.Size(128, 25);
            this.btn_测试.TabIndex = 66;
            this.btn_测试.Text = "测试验证卡号";
            this.btn_测试.UseVisualStyleBackColor = false;
            this.btn_测试.Click += new System.EventHandler(this.btn_测试_Click);
            // 
            // lb_数据库名称
            // 
            this.lb_数据库名称.Location = new System.Drawing.Point(6, 46);
            this.lb_数据库名称.Name = "lb_数据库名称";
            this.lb_数据库名称.Size = new System.Drawing.Size(77, 14);
            this.lb_数据库名称.TabIndex = 84;
            this.lb_数据库名称.Text = "数据库名称";
            this.lb_数据库名称.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_数据库名称.AutoSize = true;
            this.lb_数据库名称.BackColor = System.Drawing.Color.Transparent; 
            // 
            // cb_数据库名称
            // 
            this.cb_数据库名称.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数据库名称.FormattingEnabled = true;
            this.cb_数据库名称.Location = new System.Drawing.Point(81, 44);
            this.cb_数据库名称.Name = "cb_数据库名称";
            this.cb_数据库名称.Size = new System.Drawing.Size(151, 22);
            this.cb_数据库名称.TabIndex = 85;
            // 
            // btn_刷新数据库名称列表
            // 
            this.btn_刷新数据库名称列表.BackColor = System.Drawing.Color.Transparent;
            this.btn_刷新数据库名称列表.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_刷新数据库名称列表.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_刷新数据库名称列表.Location = new System.Drawing.Point(238, 43);
            this.btn_刷新数据库名称列表.Name = "btn_刷新数据库名称列表";
            this.btn_刷新数据库名称列表.Size = new System.Drawing.Size(128, 25);
            this.btn_刷新数据库名称列表.TabIndex = 86;
            this.btn_刷新数据库名称列表.Text = "刷新数据库名称列表";
            this.btn_刷新数据库名称列表.UseVisualStyleBackColor = false;
            this.btn_刷新数据库名称列表.Click += new System.EventHandler(this.btn_刷新数据库名称列表_Click);
            // 
            // txt_卡号测试
            // 
            this.txt_卡号测试.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_卡号测试.Location = new System.Drawing.Point(4, 129);
            this.txt_卡号测试.Multiline = true;
            this.txt_卡号测试.Name = "txt_卡号测试";
            this.txt_卡号测试.ReadOnly = true;
            this.txt_卡号测试.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_卡号测试.Size = new System.Drawing.Size(399, 100);
            this.txt_卡号测试.TabIndex = 65;
            this.txt_卡号测试.Text = "卡号测试结果";
            this.txt_卡号测试.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt_卡号测试.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));         
            this.txt_卡号测试.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // FrmD_编辑卡号
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(405, 277);
            this.Controls.Add(this.btn_刷新数据库名称列表);
            this.Controls.Add(this.cb_数据库名称);
            this.Controls.Add(this.lb_数据库名称);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.lb_Caption);
            this.Controls.Add(this.txt_新海卡号);
            this.Controls.Add(this.btn_测试);
            this.Controls.Add(this.txt_新海密码);
            this.Controls.Add(this.txt_卡号测试);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_编辑卡号";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmD_编辑卡号_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
