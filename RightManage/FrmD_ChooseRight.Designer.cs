#pragma warning disable 1591

namespace RightManage
{
    partial class FrmD_ChooseRight
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Right;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Right = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.权限ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.菜单标题 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.业务权限名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Right)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 160);
            this.panel_Bottom.Size = new System.Drawing.Size(389, 51);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(108, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(6, 6);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(389, 40);
            this.lb_Caption.Text = "选择业务权限";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Right);
            this.panel_Main.Size = new System.Drawing.Size(389, 211);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Right, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(276, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // 权限ID
            // 
            this.权限ID.DataPropertyName = "权限ID";
            this.权限ID.HeaderText = "权限ID";
            this.权限ID.Name = "权限ID";
            this.权限ID.ReadOnly = true;
            this.权限ID.Visible = false;
            // 
            // dgv_Right
            // 
            this.dgv_Right.AllowUserToAddRows = false;
            this.dgv_Right.AllowUserToDeleteRows = false;
            this.dgv_Right.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Right.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Right.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Right.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.权限ID,
            this.选择,
            this.菜单标题,
            this.业务权限名称});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Right.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Right.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Right.Location = new System.Drawing.Point(0, 0);
            this.dgv_Right.MultiSelect = false;
            this.dgv_Right.Name = "dgv_Right";
            this.dgv_Right.ReadOnly = true;
            this.dgv_Right.RowTemplate.Height = 23;
            this.dgv_Right.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Right.Size = new System.Drawing.Size(389, 160);
            this.dgv_Right.TabIndex = 0;
            this.dgv_Right.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Right_KeyDown);
            this.dgv_Right.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Right_CellClick);
            // 
            // 菜单标题
            // 
            this.菜单标题.DataPropertyName = "菜单标题";
            this.菜单标题.HeaderText = "菜单标题";
            this.菜单标题.Name = "菜单标题";
            this.菜单标题.ReadOnly = true;
            this.菜单标题.Visible = false;
            // 
            // 选择
            // 
            this.选择.DataPropertyName = "选择";
            this.选择.FalseValue = "false";
            this.选择.HeaderText = "选择";
            this.选择.Name = "选择";
            this.选择.ReadOnly = true;
            this.选择.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.选择.TrueValue = "true";
            this.选择.Width = 50;
            // 
            // 业务权限名称
            // 
            this.业务权限名称.DataPropertyName = "业务权限名称";
            this.业务权限名称.HeaderText = "业务权限名称";
            this.业务权限名称.Name = "业务权限名称";
            this.业务权限名称.ReadOnly = true;
            this.业务权限名称.Width = 200;
            // 
            // FrmD_ChooseRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(389, 251);
            this.KeyPreview = true;
            this.Name = "FrmD_ChooseRight";
            this.Text = "选择业务权限";
            this.Load += new System.EventHandler(this.FrmD_ChooseRight_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Right)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn 权限ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 菜单标题;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务权限名称;
    }
}
