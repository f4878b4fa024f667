/*
 * Shows a dialog for choosing the product duplicate-check rule from three fixed options. On load,
 * the combo box is preset from the stored global setting. On OK, a changed rule is first checked
 * through db_Goods. The rule is then written to the global setting and all server settings are
 * saved, and the dialog closes with OK only when that save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using Common;
using Parameters;
namespace Stock
{
    public class FrmD_商品重复规则 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Common.MyComboBox cb_重复检测;
        private System.Windows.Forms.Label label8;
        public Parameters.o_GoodsType goodsType;
        public string str_可填充商品;

        public FrmD_商品重复规则()
        {
            InitializeComponent();
            str_可填充商品 = "";

        }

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
            this.cb_重复检测 = new Common.MyComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(146, 4);
            this.btn_Cancel.Size = new System.Drawing.Size(90, 30);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(54, 4);
            this.btn_Ok.Size = new System.Drawing.Size(90, 30);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 157);
            this.panel_Bottom.Size = new System.Drawing.Size(418, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(177, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(418, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(328, 0);
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(418, 40);
            this.lb_Caption.Text = "商品重复规则";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_重复检测);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Size = new System.Drawing.Size(418, 201);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_重复检测, 0);
            // 
            // cb_重复检测
            // 
            this.cb_重复检测.Add_Space = false;
            this.cb_重复检测.allowDown = true;
            this.cb_重复检测.allowEnter = true;
            this.cb_重复检测.allowUp = true;
            this.cb_重复检测.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cb_重复检测.ContentType = Common.EnumContentType.none;
            this.cb_重复检测.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_重复检测.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_重复检测.FormattingEnabled = true;
            this.cb_重复检测.ItemHeight = 17;
            this.cb_重复检测.Items.AddRange(new object[] {
            "不检测",
            "手机号",
            "身份证号码"});
            this.cb_重复检测.Location = new System.Drawing.Point(120, 67);
            this.cb_重复检测.Name = "cb_重复检测";
            this.cb_重复检测.option = "";
            this.cb_重复检测.Size = new System.Drawing.Size(208, 23);
            this.cb_重复检测.TabIndex = 31;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(55, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 32;
            this.label8.Text = "重复检测：";
            // 
            // FrmD_商品重复规则
            // 
            this.ClientSize = new System.Drawing.Size(418, 241);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_商品重复规则";
            this.Text = "商品重复规则";
            this.Load += new System.EventHandler(this.FrmD_商品重复规则_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_商品重复规则_Load(object sender, EventArgs e)
        {
            // Any stored value other than the two named rules selects index 0, "不检测". An empty or
            // unknown setting therefore shows as no detection.
            if (Frame.global_Set.str_商品重复检测 == "手机号")
            {
                // Indices 1 and 2 match the order of the Items list built in InitializeComponent,
                // so reordering those items would select the wrong rule.
                cb_重复检测.SelectedIndex = 1;
            }
            else if (Frame.global_Set.str_商品重复检测 == "身份证号码")
            {
                cb_重复检测.SelectedIndex = 2;
            }
            else
                cb_重复检测.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The conflict check runs only when the rule actually changes. Saving the same rule
            // skips it and goes straight to the server save.
            if (Frame.global_Set.str_商品重复检测 != cb_重复检测.Text)
            {
                db_Goods da_dataBase = new db_Goods();
                // The selected item's display text is passed as the rule value, and that same text
                // is what gets stored and compared on load.
                string str_info = da_dataBase.check_切换商品重复规则的下拉框(cb_重复检测.Text);

                // A non-empty message means the check failed. The dialog stays open and the rule
                // is left unchanged.
                if (str_info != "")
                {
                    MessageBox.Show(str_info);
                    return;
                }
            }

            // The global setting is assigned before saving. If the save fails, the new rule stays
            // in memory even though the dialog remains open.
            Frame.global_Set.str_商品重复检测 = cb_重复检测.Text;
            if (Frame.global_Set.SaveAll_ServerSetting() == true)
            {
                // Callers see DialogResult.OK only on this path, because btn_Ok's own DialogResult
                // is None.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败！");
            }
        }
    }
}
