/*
 * Shows a two-line prompt dialog: callers fill the public text fields after construction, and the
 * Load handler copies them into the message and detail labels and optionally relabels btn_Ok. The
 * fields are read only once, at Load, so they must be set before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_提示选择 : FrmBaseDialog
    {
        public FrmD_提示选择()
        {
            InitializeComponent();
            // Empty defaults leave the labels blank and keep btn_Ok's existing text when a caller
            // sets nothing.
            _btnOk_text = "";
            _strInfo = "";
            _str详细信息 = "";
        }

        //信息
        public string _strInfo;
        //综合 详细信息
        public string _str详细信息;

        public string _btnOk_text;

        private System.ComponentModel.IContainer components = null;



        private void FrmD_提示选择_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = _strInfo;
            lb_详细信息.Text = _str详细信息;

            // An empty string keeps the current button caption.
            if (_btnOk_text != "")
            {
                btn_Ok.Text = _btnOk_text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new DevComponents.DotNetBar.LabelX();
            this.lb_详细信息 = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 130);
            this.panel_Bottom.Size = new System.Drawing.Size(528, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(287, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(528, 10);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(431, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 10);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(89, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(528, 10);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_详细信息);
            this.panel_Main.Controls.Add(this.lb_Msg);
            this.panel_Main.Location = new System.Drawing.Point(0, 10);
            this.panel_Main.Size = new System.Drawing.Size(528, 174);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_详细信息, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.BackgroundStyle.Class = "";
            this.lb_Msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Msg.Location = new System.Drawing.Point(31, 5);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(474, 58);
            this.lb_Msg.TabIndex = 8;
            this.lb_Msg.WordWrap = true;
            // 
            // lb_详细信息
            // 
            this.lb_详细信息.BackgroundStyle.Class = "";
            this.lb_详细信息.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_详细信息.Location = new System.Drawing.Point(31, 69);
            this.lb_详细信息.Name = "lb_详细信息";
            this.lb_详细信息.Size = new System.Drawing.Size(474, 55);
            this.lb_详细信息.TabIndex = 10;
            this.lb_详细信息.WordWrap = true;
            // 
            // FrmD_提示选择
            // 
            this.ClientSize = new System.Drawing.Size(528, 184);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_提示选择";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_提示选择_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.LabelX lb_Msg;
        private DevComponents.DotNetBar.LabelX lb_详细信息;
    }
}
