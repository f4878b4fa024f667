/*
 * A dialog that lets the user enter a new cost price for one goods record and submit it. The
 * caller sets _oGoods, and optionally _进价 for the read-only current-price box, before showing the
 * dialog. OK, or Enter in the remark box, checks that the new price is filled in and differs from
 * the old one, then asks for confirmation. It builds an o_PriceChange and passes it to
 * 成本核算.Adjust_CostPrice. An empty return closes the dialog with OK; any other return is shown and
 * the dialog stays open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters.ShangPin;
using Parameters;

namespace Common
{
    /// <summary>
    /// 窗体:商品成本调价
    /// </summary>
    public class FrmD_成本调价 : FrmBaseDialog
    {
        #region 变量定义
        /// <summary>
        /// 需要调整的商品信息
        /// </summary>
        public o_Goods _oGoods;
        /// <summary>
        /// 本商品进价
        /// </summary>
        public string _进价 = "";
        #endregion


        #region 用户函数
        #endregion

        #region 窗体事件 构造函数
        public FrmD_成本调价()
        {
            InitializeComponent();
        }
        #endregion

        private void FrmD_成本调价_Load(object sender, EventArgs e)
        {
            // When _进价 is empty, the original-price box keeps its designer text.
            if (_进价 != "") txt_调前价格.Text = _进价;
            // The caller must set _oGoods before showing the dialog; Load reads it without a null
            // check.
            lb_商品信息.Text = "商品ID：" + _oGoods.品名 + "[" + _oGoods.规格;

            // Load moves focus to the new price box so the user can type straight away; its
            // TabIndex 0 also puts it first in tab order.
            txt_调后价格.Focus();
        }

        /// <summary>
        /// 确认调价
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //保存记录
            if (txt_调后价格.Text.Trim() == "") { MessageBox.Show("请输入调整后的价格！"); txt_调后价格.Focus(); return; }

            // This compares text, not numbers, so the same cost written another way (e.g. "5"
            // against "5.00") is not caught here.
            if (txt_调后价格.Text.Trim() == txt_调前价格.Text) { MessageBox.Show("调整后的价格与原价格相同！"); txt_调后价格.Focus(); return; }

            // btn_Ok has DialogResult None, so Cancel here returns without closing the form.
            if(MessageBox.Show("是否确实要将成本价格更改为【"
                + txt_调后价格.Text.Trim()+"】?","询问",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;


            o_PriceChange oPriceChange = new o_PriceChange();
            oPriceChange.商品ID = _oGoods.商品ID;
            oPriceChange.备注 = txt_备注.Text;
            // Records the stock total amount as it stood at the time of the change.
            oPriceChange.当时金额 = _oGoods.库存总金额;
            oPriceChange.调后进价 = DataType.strToDecimal(txt_调后价格.Text);
            // Date only; the time of day is dropped.
            oPriceChange.日期 = System.DateTime.Now.Date;
            // The operator name comes from global_Set, so the record carries whoever is logged in
            // when OK is pressed.
            oPriceChange.操作员 = global_Set.sNowOperatorName;
            string strOperaID = 成本核算.Adjust_CostPrice(oPriceChange);
            // A non-empty return is an error message to show; the dialog then stays open and
            // DialogResult is set only when the return is empty.
            if (strOperaID != "") { MessageBox.Show(strOperaID); return; }


            //成功则返回ok状态
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 备注回车确认
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box runs the same checks as the OK button.
            if (e.KeyCode == Keys.Enter) { btn_Ok.PerformClick(); }
        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the components container is disposed here; the base class disposes the form and its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The old price shows 2 decimals but the new price accepts up to 4 decimals and no
        /// negatives, in at most 14 characters. AcceptButton is null, so Enter reaches OK only
        /// through the remark box handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_备注 = new TextNumBox();
            this.txt_调前价格 = new TextNumBox();
            this.txt_调后价格 = new TextNumBox();
            this.lb_商品信息 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 185);
            this.panel_Bottom.Size = new Size(441, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(200, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(441, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(344, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(441, 40);
            this.lb_Caption.Text = "成本调价";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_商品信息);
            this.panel_Main.Controls.Add(this.labelX3);
            this.panel_Main.Controls.Add(this.txt_调后价格);
            this.panel_Main.Controls.Add(this.txt_调前价格);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Size = new Size(441, 229);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_调前价格, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_调后价格, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX3, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_商品信息, 0);
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.ImeMode = ImeMode.NoControl;
            this.txt_备注.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new Point(125, 135);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new Size(275, 23);
            this.txt_备注.TabIndex = 1;
            this.txt_备注.KeyDown += new KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // txt_调前价格
            // 
            this.txt_调前价格.allowDown = true;
            this.txt_调前价格.allowEnter = true;
            this.txt_调前价格.AllowNegative = true;
            this.txt_调前价格.allowUp = true;
            this.txt_调前价格.BackColor = Color.FromArgb(224, 224, 224);
            this.txt_调前价格.Border.Class = "TextBoxBorder";
            this.txt_调前价格.DecimalPlaces = 2;
            this.txt_调前价格.FocusHighlightEnabled = true;
            this.txt_调前价格.ImeMode = ImeMode.Off;
            this.txt_调前价格.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            this.txt_调前价格.InputType = TextNumBox.enumInputType.小数;
            this.txt_调前价格.Location = new Point(125, 67);
            this.txt_调前价格.Name = "txt_调前价格";
            this.txt_调前价格.ReadOnly = true;
            this.txt_调前价格.Size = new Size(124, 23);
            this.txt_调前价格.TabIndex = 52;
            // 
            // txt_调后价格
            // 
            this.txt_调后价格.allowDown = true;
            this.txt_调后价格.allowEnter = true;
            this.txt_调后价格.AllowNegative = false;
            this.txt_调后价格.allowUp = true;
            this.txt_调后价格.Border.Class = "TextBoxBorder";
            this.txt_调后价格.DecimalPlaces = 4;
            this.txt_调后价格.FocusHighlightEnabled = true;
            this.txt_调后价格.ImeMode = ImeMode.Off;
            this.txt_调后价格.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            this.txt_调后价格.InputType = TextNumBox.enumInputType.小数;
            this.txt_调后价格.Location = new Point(125, 101);
            this.txt_调后价格.MaxLength = 14;
            this.txt_调后价格.Name = "txt_调后价格";
            this.txt_调后价格.Size = new Size(124, 23);
            this.txt_调后价格.TabIndex = 0;
            // 
            // lb_商品信息
            // 
            this.lb_商品信息.BackgroundStyle.Class = "";
            this.lb_商品信息.Location = new Point(59, 22);
            this.lb_商品信息.Name = "lb_商品信息";
            this.lb_商品信息.Size = new Size(341, 23);
            this.lb_商品信息.TabIndex = 55;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new Point(82, 136);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(41, 23);
            this.labelX3.TabIndex = 54;
            this.labelX3.Text = "备注";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new Point(43, 102);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(80, 23);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "调整后价格";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new Point(59, 67);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(64, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "原价格";
            // 
            // FrmD_成本调价
            // 
            this.AcceptButton = null;
            this.ClientSize = new Size(441, 269);
            this.Name = "FrmD_成本调价";
            this.Text = "";
            this.Load += new EventHandler(this.FrmD_成本调价_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private TextNumBox txt_调后价格;
        private TextNumBox txt_调前价格;
        private TextNumBox txt_备注;
        private LabelX lb_商品信息;
        #endregion
    }
}
