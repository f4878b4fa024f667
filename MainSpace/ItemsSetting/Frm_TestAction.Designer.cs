namespace ItemsSetting
{
    partial class Frm_TestAction
    {
        private System.Windows.Forms.Button btn_应收C;

        private void InitializeComponent()
        {
            this.btn_应收C = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_应收C
            // 
            this.btn_应收C.Location = new System.Drawing.Point(12, 12);
            this.btn_应收C.Name = "btn_应收C";
            this.btn_应收C.Size = new System.Drawing.Size(100, 28);
            this.btn_应收C.Text = "应收C";
            this.btn_应收C.Click += new System.EventHandler(this.btn_应收C_Click);
            // 
            // Frm_TestAction
            // 
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.btn_应收C);
            this.Name = "Frm_TestAction";
            this.Text = "Frm_TestAction";
            this.ResumeLayout(false);
        }
    }
}
