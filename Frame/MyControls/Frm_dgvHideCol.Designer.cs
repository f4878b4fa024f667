using System.ComponentModel;
using System.Windows.Forms;

namespace Frame.MyControls
{
    public partial class Frm_dgvHideCol
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        public CheckedListBox clst_columns;
        private Label lb_Prompt;
        public DataGridView dgv_Main;
        public string _NoShowColumns = "";
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.clst_columns = new System.Windows.Forms.CheckedListBox();
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Controls.Add(this.clst_columns);
            this.panel_Main.Size = new System.Drawing.Size(346, 330);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_columns, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(23, 8);
            this.btn_Ok.Size = new System.Drawing.Size(100, 24);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(346, 40);
            this.lb_Caption.Text = "列显示设置";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(129, 8);
            this.btn_Cancel.Size = new System.Drawing.Size(100, 24);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 286);
            this.panel_Bottom.Size = new System.Drawing.Size(346, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(105, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(105, 9);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(249, 0);
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(12, 4);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new System.Drawing.Size(125, 12);
            this.lb_Prompt.TabIndex = 8;
            this.lb_Prompt.Text = "*勾选将隐藏列，否则显示，";
            // 
            // clst_columns
            // 
            this.clst_columns.CheckOnClick = true;
            this.clst_columns.FormattingEnabled = true;
            this.clst_columns.Location = new System.Drawing.Point(14, 22);
            this.clst_columns.Name = "clst_columns";
            this.clst_columns.Size = new System.Drawing.Size(320, 260);
            this.clst_columns.TabIndex = 7;
            // 
            // Frm_dgvHideCol
            // 
            this.ClientSize = new System.Drawing.Size(346, 370);
            this.Name = "Frm_dgvHideCol";
            this.Text = "列显示设置";
            this.Load += new System.EventHandler(this.Frm_dgvHideCol_Load);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
