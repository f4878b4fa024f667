/*
 * Lets the user pick a server from a queried list and stores the chosen id in the global settings.
 * On load, the combo box is bound to the list and the stored id is preselected. The OK handler
 * checks the choice, saves the settings, and keeps the dialog open if either step fails.
 */
namespace service_Manage
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FrmD_服务器 : Form
    {
        private IContainer components;
        private Label lb_Caption;
        private Button btn_取消;
        private Button btn_确定;
        public ComboBox cb_服务器;
        private Label lb_数据库名称;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_Caption = new Label();
            this.btn_取消 = new Button();
            this.btn_确定 = new Button();
            this.cb_服务器 = new ComboBox();
            this.lb_数据库名称 = new Label();
            this.label1 = new Label();
            this.SuspendLayout();
            this.lb_Caption.Anchor = AnchorStyles.Top;
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Font = new System.Drawing.Font(GetText(950), 15f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.lb_Caption.Location = new System.Drawing.Point(153, 13);
            this.lb_Caption.Name = GetText(6890);
            this.lb_Caption.Size = new System.Drawing.Size(72, 20);
            this.lb_Caption.TabIndex = 81;
            this.lb_Caption.Text = GetText(19390);
            this.btn_取消.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_取消.DialogResult = DialogResult.Cancel;
            this.btn_取消.Font = new System.Drawing.Font(GetText(950), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.btn_取消.Location = new System.Drawing.Point(296, 235);
            this.btn_取消.Name = GetText(3190);
            this.btn_取消.Size = new System.Drawing.Size(107, 30);
            this.btn_取消.TabIndex = 83;
            this.btn_取消.Text = GetText(3206);
            this.btn_取消.UseVisualStyleBackColor = true;
            this.btn_确定.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_确定.DialogResult = DialogResult.OK;
            this.btn_确定.Font = new System.Drawing.Font(GetText(950), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.btn_确定.Location = new System.Drawing.Point(183, 235);
            this.btn_确定.Name = GetText(3214);
            this.btn_确定.Size = new System.Drawing.Size(107, 30);
            this.btn_确定.TabIndex = 82;
            this.btn_确定.Text = GetText(3606);
            this.btn_确定.UseVisualStyleBackColor = true;
            this.btn_确定.Click += new EventHandler(this.btn_确定_Click);
            this.cb_服务器.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_服务器.FormattingEnabled = true;
            this.cb_服务器.Location = new System.Drawing.Point(99, 133);
            this.cb_服务器.Name = GetText(19400);
            this.cb_服务器.Size = new System.Drawing.Size(244, 22);
            this.cb_服务器.TabIndex = 85;
            this.lb_数据库名称.AutoSize = true;
            this.lb_数据库名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_数据库名称.Font = new System.Drawing.Font(GetText(950), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.lb_数据库名称.Location = new System.Drawing.Point(47, 136);
            this.lb_数据库名称.Name = GetText(18776);
            this.lb_数据库名称.Size = new System.Drawing.Size(49, 14);
            this.lb_数据库名称.TabIndex = 84;
            this.lb_数据库名称.Text = GetText(19390);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 95);
            this.label1.Name = GetText(1874);
            this.label1.Size = new System.Drawing.Size(203, 14);
            this.label1.TabIndex = 86;
            this.label1.Text = GetText(19416);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(405, 277);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_服务器);
            this.Controls.Add(this.lb_数据库名称);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.lb_Caption);
            this.Font = new System.Drawing.Font(GetText(950), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetText(19448);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmD_编辑卡号_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FrmD_服务器()
        {
            InitializeBase(this);
            this.InitializeComponent();
        }

        private void FrmD_编辑卡号_Load(object sender, EventArgs e)
        {
            List<o_ALiYunServer> servers = Biz_Common.Query_外网服务器信息列表(GetText(19468));
            this.cb_服务器.DataSource = servers;
            this.cb_服务器.DisplayMember = GetText(5414);
            this.cb_服务器.ValueMember = GetText(19478);
            // Only a positive stored id is preselected; zero leaves the combo box on its default
            // item.
            if (global_Set.int_ServerRentID > 0)
            {
                this.cb_服务器.SelectedValue = global_Set.int_ServerRentID;
            }
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            int serverId = DataType.int_from_obj(this.cb_服务器.SelectedValue);
            if (serverId < 1)
            {
                MessageBox.Show(GetText(19498));
                // None cancels the close that the button's DialogResult.OK would trigger, so the
                // user can try again.
                this.DialogResult = DialogResult.None;
                return;
            }
            global_Set.int_ServerRentID = serverId;
            // The id is already assigned before saving, so a failed save still leaves the new id
            // in memory.
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show(GetText(19530));
                this.DialogResult = DialogResult.None;
            }
        }

        private static string GetText(int id)
        {
            return (string)EncryptedStrings.Get(id);
        }
    }
}
