namespace Frame
{
    /*不要改类名*/
    partial class FrmEdit_QueryBase
    {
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
            this.components = new System.ComponentModel.Container();
            this.panel_Button = new System.Windows.Forms.Panel();
            this.btn_Seek = new DevComponents.DotNetBar.ButtonX();
            this.txt_Find = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_Find = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_Edit = new DevComponents.DotNetBar.ButtonX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddNew = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_State = new System.Windows.Forms.Label();
            this.dg_Main = new System.Windows.Forms.DataGrid();
            this.panel_Edit = new System.Windows.Forms.Panel();
            this.panel_Function = new System.Windows.Forms.Panel();
            this.panel_Grid = new System.Windows.Forms.Panel();
            this.panel_Sum = new System.Windows.Forms.Panel();
            this.txt_Sum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_Sum = new System.Windows.Forms.Label();
            this.panel_Back = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
            this.panel_Edit.SuspendLayout();
            this.panel_Function.SuspendLayout();
            this.panel_Grid.SuspendLayout();
            this.panel_Sum.SuspendLayout();
            this.panel_Back.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(9, 9);
            this.btn_Close.Size = new System.Drawing.Size(94, 29);
            this.btn_Close.TabIndex = 9;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(776, 40);
            this.lb_Caption.TabIndex = 10;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Grid);
            this.panel_Main.Controls.Add(this.panel_Sum);
            this.panel_Main.Location = new System.Drawing.Point(153, 0);
            this.panel_Main.Size = new System.Drawing.Size(623, 352);
            this.panel_Main.TabIndex = 10;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(658, 0);
            this.panel_Close.Size = new System.Drawing.Size(118, 40);
            this.panel_Close.TabIndex = 10;
            // 
            // panel_Button
            // 
            this.panel_Button.BackColor = System.Drawing.Color.Transparent;
            this.panel_Button.Controls.Add(this.btn_Seek);
            this.panel_Button.Controls.Add(this.txt_Find);
            this.panel_Button.Controls.Add(this.cb_Find);
            this.panel_Button.Controls.Add(this.label1);
            this.panel_Button.Controls.Add(this.btn_Cancel);
            this.panel_Button.Controls.Add(this.btn_Delete);
            this.panel_Button.Controls.Add(this.btn_Edit);
            this.panel_Button.Controls.Add(this.btn_Save);
            this.panel_Button.Controls.Add(this.btn_AddNew);
            this.panel_Button.Controls.Add(this.label2);
            this.panel_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Button.Location = new System.Drawing.Point(0, 392);
            this.panel_Button.Name = "panel_Button";
            this.panel_Button.Size = new System.Drawing.Size(776, 45);
            this.panel_Button.TabIndex = 2;
            // 
            // btn_Seek
            // 
            this.btn_Seek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Seek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Seek.Location = new System.Drawing.Point(739, 9);
            this.btn_Seek.Name = "btn_Seek";
            this.btn_Seek.Size = new System.Drawing.Size(37, 25);
            this.btn_Seek.TabIndex = 7;
            this.btn_Seek.Text = "查找";
            this.toolTip1.SetToolTip(this.btn_Seek, "查找");
            this.btn_Seek.Click += new System.EventHandler(this.btn_Seek_Click);
            // 
            // txt_Find
            // 
            this.txt_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Find.Border.Class = "TextBoxBorder";
            this.txt_Find.Location = new System.Drawing.Point(627, 9);
            this.txt_Find.Name = "txt_Find";
            this.txt_Find.Size = new System.Drawing.Size(112, 23);
            this.txt_Find.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txt_Find, "查找内容");
            this.txt_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Find_KeyDown);
            // 
            // cb_Find
            // 
            this.cb_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Find.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_Find.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Find.Location = new System.Drawing.Point(440, 9);
            this.cb_Find.Name = "cb_Find";
            this.cb_Find.Size = new System.Drawing.Size(150, 24);
            this.cb_Find.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cb_Find, "要查找的列");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(394, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "查找列:";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(401, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 28);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "取消(&X)";
            this.btn_Cancel.Visible = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Delete.Location = new System.Drawing.Point(215, 9);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(93, 28);
            this.btn_Delete.TabIndex = 2;
            this.btn_Delete.Text = "删除(&D)";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Edit.Location = new System.Drawing.Point(112, 9);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(93, 28);
            this.btn_Edit.TabIndex = 1;
            this.btn_Edit.Text = "修改(&E)";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Location = new System.Drawing.Point(317, 9);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 28);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "保存(&S)";
            this.btn_Save.Visible = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_AddNew
            // 
            this.btn_AddNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddNew.Location = new System.Drawing.Point(9, 9);
            this.btn_AddNew.Name = "btn_AddNew";
            this.btn_AddNew.Size = new System.Drawing.Size(94, 28);
            this.btn_AddNew.TabIndex = 0;
            this.btn_AddNew.Text = "添加新项(&A)";
            this.btn_AddNew.Click += new System.EventHandler(this.btn_AddNew_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(592, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "请输入";
            // 
            // lb_State
            // 
            this.lb_State.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_State.AutoSize = true;
            this.lb_State.ForeColor = System.Drawing.Color.Blue;
            this.lb_State.Location = new System.Drawing.Point(7, 144);
            this.lb_State.Name = "lb_State";
            this.lb_State.Size = new System.Drawing.Size(56, 14);
            this.lb_State.TabIndex = 6;
            this.lb_State.Text = "【无】状态";
            // 
            // dg_Main
            // 
            this.dg_Main.CaptionVisible = false;
            this.dg_Main.DataMember = "";
            this.dg_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_Main.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Main.Location = new System.Drawing.Point(0, 0);
            this.dg_Main.Name = "dg_Main";
            this.dg_Main.ReadOnly = true;
            this.dg_Main.Size = new System.Drawing.Size(623, 315);
            this.dg_Main.TabIndex = 0;
            this.dg_Main.DoubleClick += new System.EventHandler(this.dg_Main_DoubleClick);
            this.dg_Main.CurrentCellChanged += new System.EventHandler(this.dg_Main_CurrentCellChanged);
            // 
            // panel_Edit
            // 
            this.panel_Edit.Controls.Add(this.panel_Function);
            this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Edit.Location = new System.Drawing.Point(0, 0);
            this.panel_Edit.Name = "panel_Edit";
            this.panel_Edit.Size = new System.Drawing.Size(153, 352);
            this.panel_Edit.TabIndex = 0;
            // 
            // panel_Function
            // 
            this.panel_Function.Controls.Add(this.lb_State);
            this.panel_Function.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Function.Location = new System.Drawing.Point(0, 187);
            this.panel_Function.Name = "panel_Function";
            this.panel_Function.Size = new System.Drawing.Size(153, 165);
            this.panel_Function.TabIndex = 7;
            // 
            // panel_Grid
            // 
            this.panel_Grid.Controls.Add(this.dg_Main);
            this.panel_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Grid.Location = new System.Drawing.Point(0, 0);
            this.panel_Grid.Name = "panel_Grid";
            this.panel_Grid.Size = new System.Drawing.Size(623, 315);
            this.panel_Grid.TabIndex = 8;
            // 
            // panel_Sum
            // 
            this.panel_Sum.Controls.Add(this.txt_Sum);
            this.panel_Sum.Controls.Add(this.lb_Sum);
            this.panel_Sum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Sum.Location = new System.Drawing.Point(0, 315);
            this.panel_Sum.Name = "panel_Sum";
            this.panel_Sum.Size = new System.Drawing.Size(623, 37);
            this.panel_Sum.TabIndex = 1;
            // 
            // txt_Sum
            // 
            this.txt_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Sum.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Sum.Border.Class = "TextBoxBorder";
            this.txt_Sum.Location = new System.Drawing.Point(56, 6);
            this.txt_Sum.Name = "txt_Sum";
            this.txt_Sum.ReadOnly = true;
            this.txt_Sum.Size = new System.Drawing.Size(405, 23);
            this.txt_Sum.TabIndex = 8;
            this.txt_Sum.TabStop = false;
            // 
            // lb_Sum
            // 
            this.lb_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_Sum.AutoSize = true;
            this.lb_Sum.Location = new System.Drawing.Point(9, 11);
            this.lb_Sum.Name = "lb_Sum";
            this.lb_Sum.Size = new System.Drawing.Size(49, 14);
            this.lb_Sum.TabIndex = 0;
            this.lb_Sum.Text = "总金额:";
            // 
            // panel_Back
            // 
            this.panel_Back.Controls.Add(this.panel_Main);
            this.panel_Back.Controls.Add(this.panel_Edit);
            this.panel_Back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Back.Location = new System.Drawing.Point(0, 40);
            this.panel_Back.Name = "panel_Back";
            this.panel_Back.Size = new System.Drawing.Size(776, 352);
            this.panel_Back.TabIndex = 0;
            this.panel_Back.Controls.SetChildIndex(this.panel_Edit, 0);
            this.panel_Back.Controls.SetChildIndex(this.panel_Main, 0);
            // 
            // FrmEdit_Base
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(776, 437);
            this.Controls.Add(this.panel_Back);
            this.Controls.Add(this.panel_Button);
            this.KeyPreview = true;
            this.Name = "FrmEdit_Base";
            this.Text = "FrmEdit_Base";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEdit_QueryBase_KeyDown);
            this.Load += new System.EventHandler(this.FrmEdit_QueryBase_Load);
            this.Controls.SetChildIndex(this.panel_Button, 0);
            this.Controls.SetChildIndex(this.panel_Back, 0);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Button.ResumeLayout(false);
            this.panel_Button.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
            this.panel_Edit.ResumeLayout(false);
            this.panel_Function.ResumeLayout(false);
            this.panel_Function.PerformLayout();
            this.panel_Grid.ResumeLayout(false);
            this.panel_Sum.ResumeLayout(false);
            this.panel_Sum.PerformLayout();
            this.panel_Back.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Label lb_State;
        protected DevComponents.DotNetBar.ButtonX btn_Cancel;
        protected DevComponents.DotNetBar.ButtonX btn_Delete;
        protected DevComponents.DotNetBar.ButtonX btn_Edit;
        protected DevComponents.DotNetBar.ButtonX btn_Save;
        protected DevComponents.DotNetBar.ButtonX btn_AddNew;
        protected System.Windows.Forms.Panel panel_Button;
        protected System.Windows.Forms.DataGrid dg_Main;
        protected System.Windows.Forms.Panel panel_Edit;
        private System.Windows.Forms.Panel panel_Sum;
        private System.Windows.Forms.Label lb_Sum;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Sum;
        private System.Windows.Forms.Panel panel_Back;
        protected System.Windows.Forms.Panel panel_Grid;
        protected System.Windows.Forms.Label label1;
        protected DevComponents.DotNetBar.Controls.ComboBoxEx cb_Find;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Find;
        protected System.Windows.Forms.Label label2;
        protected DevComponents.DotNetBar.ButtonX btn_Seek;
        private System.Windows.Forms.ToolTip toolTip1;
        protected System.Windows.Forms.Panel panel_Function;
        private System.ComponentModel.IContainer components;
    }
}
