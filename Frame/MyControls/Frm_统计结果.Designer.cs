namespace Frame.MyControls {
    partial class Frm_统计结果 {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_统计结果 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_合计 = new TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btn_导出 = new DevComponents.DotNetBar.ButtonX();
            this.dialog_SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(-101, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(-207, 8);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Controls.Add(this.txt_合计);
            this.panel_Bottom.Controls.Add(this.btn_导出);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 355);
            this.panel_Bottom.Size = new System.Drawing.Size(674, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_导出, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_合计, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(664, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(10, 44);
            // 
            // btn_Close
            // 
            this.btn_Close.Visible = true;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(674, 40);
            this.lb_Caption.Text = "统计结果";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(577, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(674, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_统计结果);
            this.panel_Main.Size = new System.Drawing.Size(674, 399);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_统计结果, 0);
            // 
            // dgv_统计结果
            // 
            this.dgv_统计结果.AllowUserToAddRows = false;
            this.dgv_统计结果.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_统计结果.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_统计结果.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_统计结果.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_统计结果.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_统计结果.Location = new System.Drawing.Point(0, 6);
            this.dgv_统计结果.MultiSelect = false;
            this.dgv_统计结果.Name = "dgv_统计结果";
            this.dgv_统计结果.ReadOnly = true;
            this.dgv_统计结果.RowHeadersWidth = 23;
            this.dgv_统计结果.RowTemplate.Height = 23;
            this.dgv_统计结果.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_统计结果.ShowCellToolTips = false;
            this.dgv_统计结果.Size = new System.Drawing.Size(674, 356);
            this.dgv_统计结果.TabIndex = 6;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            // 
            // 
            // 
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.Black;
            this.txt_合计.Location = new System.Drawing.Point(41, 24);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(530, 17);
            this.txt_合计.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "label1";
            // 
            // btn_导出
            // 
            this.btn_导出.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导出.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_导出.Location = new System.Drawing.Point(577, 15);
            this.btn_导出.Name = "btn_导出";
            this.btn_导出.Size = new System.Drawing.Size(76, 24);
            this.btn_导出.TabIndex = 17;
            this.btn_导出.Text = "导出Excel";
            this.btn_导出.Click += new System.EventHandler(this.btn_导出_Click);
            // 
            // dialog_SaveExcel
            // 
            this.dialog_SaveExcel.DefaultExt = "xls";
            this.dialog_SaveExcel.Filter = "Excel 工作簿(*.xls)|*.xls";
            this.dialog_SaveExcel.Title = "导出到Excel";
            // 
            // Frm_统计结果
            // 
            this.ClientSize = new System.Drawing.Size(674, 439);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Frm_统计结果";
            this.Text = "统计结果";
            this.Load += new System.EventHandler(this.Frm_统计结果_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_统计结果;
        private TextBoxLine txt_合计;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_导出;
        private System.Windows.Forms.SaveFileDialog dialog_SaveExcel;
    }
}
