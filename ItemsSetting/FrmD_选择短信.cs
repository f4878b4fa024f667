/*
 * Shows a dialog that lists saved text messages by name and shows the selected message's content
 * read-only, so the user can pick one or delete one. Names and contents are read and deleted
 * through Frame.CommonX under one fixed key path and the "短信" group. Load attaches the OK handler
 * and fills the grid. Each selection change loads that entry's content into the text box. OK, or a
 * double-click, checks the choice, copies the content into str_短信内容 and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ItemsSetting
{
    public class FrmD_选择短信 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox txt_短信内容;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        /// <summary>
        /// Set only when OK succeeds, so callers should read it only after the dialog returns
        /// DialogResult.OK.
        /// </summary>
        public string str_短信内容;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_短信内容 = new System.Windows.Forms.RichTextBox();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "确定";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 234);
            this.panel_Bottom.Size = new System.Drawing.Size(542, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(301, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(542, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(477, 0);
            this.panel_Close.Size = new System.Drawing.Size(65, 40);
            // 
            // btn_导航
            // 
            this.btn_导航.Location = new System.Drawing.Point(50, 8);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(50, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(542, 40);
            this.lb_Caption.Text = "选择短信";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.txt_短信内容);
            this.panel_Main.Size = new System.Drawing.Size(542, 278);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_短信内容, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_删除, 0);
            // 
            // txt_短信内容
            // 
            this.txt_短信内容.Enabled = false;
            this.txt_短信内容.Location = new System.Drawing.Point(160, 0);
            this.txt_短信内容.MaxLength = 130;
            this.txt_短信内容.Name = "txt_短信内容";
            this.txt_短信内容.Size = new System.Drawing.Size(375, 228);
            this.txt_短信内容.TabIndex = 6;
            this.txt_短信内容.Text = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_Main.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 10.5f);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.名称});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5f);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = defaultCellStyle;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(4, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.ShowCellToolTips = false;
            this.dgv_Main.Size = new System.Drawing.Size(150, 207);
            this.dgv_Main.TabIndex = 7;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            // 
            // 名称
            // 
            this.名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.名称.DataPropertyName = "名称";
            columnCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = columnCellStyle;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Location = new System.Drawing.Point(6, 209);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(148, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 62;
            this.btn_删除.Text = "删除提示";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // FrmD_选择短信
            // 
            this.ClientSize = new System.Drawing.Size(542, 318);
            this.Font = new System.Drawing.Font("宋体", 10.5f);
            this.Name = "FrmD_选择短信";
            this.Text = "选择短信";
            this.Load += new System.EventHandler(this.FrmD_保存短信内容_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        public FrmD_选择短信()
        {
            InitializeComponent();
        }

        private void FrmD_保存短信内容_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation means only the designer's 名称 column appears, bound
            // through its DataPropertyName.
            this.dgv_Main.AutoGenerateColumns = false;
            // Attached here rather than in InitializeComponent, so it takes effect once the form
            // has loaded.
            this.btn_Ok.Click += new EventHandler(btn_Ok_Click);
            refreshData();
        }

        private void refreshData()
        {
            Dictionary<String, String> d = Frame.CommonX.LoadRegDictionary("SOFTWARE\\zenvoria\\民航机场收费系统\\系统自定义项", "短信");
            DataTable dt = new DataTable();
            dt.Columns.Add("名称", typeof(String));
            txt_短信内容.Text = "";
            // Clearing the text and unbinding first means an empty dictionary leaves a blank grid,
            // no current row, and no stale content.
            dgv_Main.DataSource = null;
            if (d.Count != 0)
            {
                foreach (string key in d.Keys)
                {
                    DataRow dr = dt.NewRow();
                    dr["名称"] = key;
                    dt.Rows.Add(dr);
                }
            }
            dgv_Main.DataSource = dt;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("请选择一个配置再保存");
                // Resetting to None keeps the dialog open after a failed check.
                this.DialogResult = DialogResult.None;
                return;
            }
            // An entry whose stored content is missing loads as "" (LoadReg's default) and is
            // refused here.
            if (txt_短信内容.Text == "")
            {
                MessageBox.Show("短信内容为空");
                this.DialogResult = DialogResult.None;
                return;
            }
            this.str_短信内容 = txt_短信内容.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (MessageBox.Show("确定要删除此短信吗？", "删除提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (Frame.CommonX.DeleteReg("SOFTWARE\\zenvoria\\民航机场收费系统\\系统自定义项", "短信", dgv_Main.CurrentRow.Cells["名称"].Value.ToString()))
                {
                    // Rebinding after a deletion clears the text box, so the deleted entry's
                    // content is no longer shown.
                    refreshData();
                    MessageBox.Show("删除成功");
                }
                else
                {
                    MessageBox.Show("删除失败");
                }
            }
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            String s = "";
            if (dgv_Main.CurrentRow != null)
            {
                s = Frame.CommonX.LoadReg("SOFTWARE\\zenvoria\\民航机场收费系统\\系统自定义项", "短信", dgv_Main.CurrentRow.Cells["名称"].Value.ToString(), "");
                txt_短信内容.Text = s;
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses OK's checks, so a double-click cannot bypass them.
            btn_Ok.PerformClick();
        }
    }


}
