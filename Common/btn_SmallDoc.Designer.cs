namespace Common
{
    partial class btn_SmallDoc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_小资料 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btn_小资料
            // 
            this.btn_小资料.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_小资料.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_小资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_小资料.Location = new System.Drawing.Point(0, 0);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabIndex = 56;
            this.btn_小资料.TabStop = false;
            this.btn_小资料.Text = "...";
            this.btn_小资料.Click += new System.EventHandler(this.btn_小资料_Click);
            // 
            // btn_SmallDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_小资料);
            this.Name = "btn_SmallDoc";
            this.Size = new System.Drawing.Size(28, 23);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btn_小资料;
    }
}
