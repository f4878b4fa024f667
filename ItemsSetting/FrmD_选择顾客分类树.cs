/*
 * Lets the user pick a single customer category through the shared tree picker and write it to a
 * batch of customers. The picked node is kept in _oCustomerTree and its name is shown in the label
 * line. On confirm, _IDs and that node's 分类编号 go to db_Customer in one batch call, after both are
 * checked to be present.
 */
using System;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Common;

namespace ItemsSetting
{
    /// <summary>
    /// Dialog that assigns one customer category to every customer listed in _IDs in a single save;
    /// the caller fills _IDs before showing it.
    /// </summary>
    public class FrmD_选择顾客分类树 : FrmBaseDialog        
    {
        public FrmD_选择顾客分类树()
        {
            InitializeComponent();
        }

        /// <summary>
        /// btn_Ok gets DialogResult None here, so pressing it never closes the form on its own;
        /// btn_Ok_Click decides the result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_分类 = new Frame.MyControls.LableLine();
            this.btn_分类 = new DevComponents.DotNetBar.ButtonX();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 60);
            this.panel_Bottom.Size = new System.Drawing.Size(380, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(139, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(380, 79);
            this.lb_Caption.Text = "选择顾客分类树";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(283, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 79);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(380, 79);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_分类);
            this.panel_Main.Controls.Add(this.btn_分类);
            this.panel_Main.Controls.Add(this.lb_分类);
            this.panel_Main.Location = new System.Drawing.Point(0, 79);
            this.panel_Main.Size = new System.Drawing.Size(380, 104);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_分类, 0);
            // 
            // txt_分类
            // 
            this.txt_分类.BackColor = System.Drawing.Color.Transparent;
            this.txt_分类.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_分类.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_分类.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_分类.BackgroundStyle.Class = "";
            this.txt_分类.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_分类.Location = new System.Drawing.Point(51, 24);
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.Size = new System.Drawing.Size(269, 16);
            this.txt_分类.TabIndex = 92;
            // 
            // btn_分类
            // 
            this.btn_分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_分类.Location = new System.Drawing.Point(325, 19);
            this.btn_分类.Name = "btn_分类";
            this.btn_分类.Size = new System.Drawing.Size(31, 23);
            this.btn_分类.TabIndex = 91;
            this.btn_分类.Text = "...";
            this.btn_分类.Click += new System.EventHandler(this.btn_分类_Click);
            // 
            // lb_分类
            // 
            this.lb_分类.AutoSize = true;
            this.lb_分类.BackColor = System.Drawing.Color.Transparent;
            this.lb_分类.Location = new System.Drawing.Point(11, 24);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(35, 14);
            this.lb_分类.TabIndex = 90;
            this.lb_分类.Text = "分类:";
            this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmD_选择顾客分类树
            // 
            this.ClientSize = new System.Drawing.Size(380, 183);
            this.Name = "FrmD_选择顾客分类树";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择顾客所属区域_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Comma-separated customer IDs set by the caller; leading and trailing commas are trimmed
        /// on confirm, and an empty list blocks saving.
        /// </summary>
        public string _IDs = "";
        /// <summary>
        /// Stays null until the picker returns OK; while null, btn_Ok_Click refuses to save.
        /// </summary>
        Parameters.o_CustomerTree _oCustomerTree;

        private void FrmD_选择顾客所属区域_Load(object sender, EventArgs e)
        {
            // Only the displayed name is cleared; _oCustomerTree keeps whatever it held.
            txt_分类.Text = "";                    
        }

        private void btn_分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectCustomerTree _FrmD_SelectCustomerTree = new FrmD_SelectCustomerTree();
            // Single selection only, so exactly one category node comes back.
            _FrmD_SelectCustomerTree._CheckBoxes = false;
            // A cancelled picker leaves both the text and the previous selection unchanged.
            if (_FrmD_SelectCustomerTree.ShowDialog() == DialogResult.OK)
            {
                txt_分类.Text = _FrmD_SelectCustomerTree._oCustomerTree.名称;
                _oCustomerTree = _FrmD_SelectCustomerTree._oCustomerTree;
            }    
        }


        /// <summary>
        /// DialogResult stays None on every failure path so the dialog remains open for another
        /// try; only a successful save closes it with OK.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // For example, ",12,15," becomes "12,15", and a lone "," becomes "", which the next
            // check rejects.
            _IDs = _IDs.Trim(',');

            if (_IDs == "")
            {
                MessageBox.Show("请先选择顾客");
                this.DialogResult = DialogResult.None;
                return;
            }
            if (_oCustomerTree == null)
            {
                MessageBox.Show("请选择分类");
                this.DialogResult = DialogResult.None;
                return;
            }

            Parameters.db_Customer _db_Customer = new Parameters.db_Customer();


            // One call updates all listed customers with the chosen category's 分类编号.
            if (_db_Customer.Set_批量设定顾客分类树(_IDs, _oCustomerTree.分类编号))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The category name is appended so the user sees which assignment failed.
                MessageBox.Show("失败，请重试\r\n\r\n" + _oCustomerTree.名称);
                this.DialogResult = DialogResult.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 变量

        private System.ComponentModel.IContainer components;
        private Frame.MyControls.LableLine txt_分类;
        private ButtonX btn_分类;
        private System.Windows.Forms.Label lb_分类;



        #endregion
    }
}
