/*
 * Shows a dialog for entering or editing a record with a name, a points cost and a remark. The
 * caller sets the operation type and, for an update, the record object before showing the form. On
 * load, ShowTexts copies that object into the boxes, or disables the input panel when the needed
 * input is missing. Pressing OK runs Save, which builds a new record from the boxes and passes it
 * to the business layer. The dialog closes with OK only when that layer returns an empty string.
 * Key handlers move focus through name, points and remark, and Enter in the remark box clicks OK.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 设置兑换礼品信息
    /// </summary>
    public class FrmD_InputJiFen : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public string _strOperatorType = "";


        /// <summary>
        /// 获取、设置兑换礼品信息
        /// </summary>
        public Parameters.o_SetJiFen _oSetJiFen = null;

        /// <summary>
        /// 输入对象名
        /// </summary>
        private string _strObjectName = "积分商品";

        /// <summary>
        /// Callers set _strOperatorType and, for 修改, _oSetJiFen after construction and before
        /// showing the form, because the Load handler reads both once.
        /// </summary>
        public FrmD_InputJiFen()
        {
            InitializeComponent();
        }

        #region 界面操作事件

        /// <summary>
        /// 当前窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_InputSetJiFen_Load(object sender, EventArgs e)
        {
            //文字显示
            ShowTexts();

        }

        /// <summary>
        /// 当前窗体 点击确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save. The OK button's DialogResult
            // is None, so a failed save leaves the form open.
            if (Save())
            {
                // Setting DialogResult before Close makes ShowDialog return OK, and the caller can
                // then read _oSetJiFen for the values that were saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        #region 数据操作操作

        /// <summary>
        /// 文字显示
        /// </summary>
        private void ShowTexts()
        {
            //初始界面
            lb_Msg.Text = "";

            // With no operation type set, the input panel is disabled and nothing is loaded.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "";
                panel_Main.Enabled = false;
                return;
            }

            //设置窗体标题
            lb_Caption.Text = _strOperatorType + "" + _strObjectName + "";

            // An update with no object to edit leaves the panel disabled so nothing can be saved.
            if (_strOperatorType == "修改" && _oSetJiFen == null)
            {
                lb_Msg.Text = "";
                panel_Main.Enabled = false;
                return;
            }

            // Outside 修改, a non-null object still fills every box, so an add can start from
            // existing values.
            if (_oSetJiFen != null)
            {
                // The id goes into a hidden box so that Save can read it back for an update.
                txt_设置ID.Text = _oSetJiFen.设置ID.ToString();
                txt_兑现商品.Text = _oSetJiFen.兑现商品.ToString();
                txt_备注.Text = _oSetJiFen.备注.ToString();
                // Points are shown with two decimals to match the box's DecimalPlaces of 2.
                txt_消耗积分.Text = _oSetJiFen.消耗积分.ToString("0.00");
            }
        }

        /// <summary>
        /// 保存所有信息
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            string strErr = "";
            string strTextErr = "";

            // A new object replaces the one passed in, so the caller's instance is never modified
            // and after OK the field holds what was saved.
            _oSetJiFen = new Parameters.o_SetJiFen();

            // int.Parse on the id throws FormatException or OverflowException for text that is not
            // a valid int, and the catch turns that into a message; _oSetJiFen then holds the
            // partly filled new object.
            try
            {
                // strTextErr is set to each field's label before that field is read, so the
                // message in the catch names the field that failed.
                if (_strOperatorType == "修改")
                {
                    strTextErr = label2.Text;
                    // An empty id box parses as int.MinValue, so an update with no id still
                    // reaches the business layer instead of failing here.
                    _oSetJiFen.设置ID = int.Parse((txt_设置ID.Text == "") ? int.MinValue.ToString() : txt_设置ID.Text);
                }

                // The name and remark are copied as typed; only the id and the points are
                // converted.
                strTextErr = label3.Text;
                _oSetJiFen.兑现商品 = txt_兑现商品.Text;

                strTextErr = label4.Text;
                _oSetJiFen.备注 = txt_备注.Text;

                strTextErr = label1.Text;
                _oSetJiFen.消耗积分 = Frame.DataType.strToDecimal(txt_消耗积分.Text);

            }
            catch
            {
                // Returning false here skips the business-layer call, so nothing is saved when a
                // box fails to convert.
                MessageBox.Show(strTextErr + "输入商品信息有误！");
                return false;
            }

            //保存商品信息
            strErr = Parameters.biz_SetJiFen.保存设置积分商品(_oSetJiFen);
            // Any non-empty string from the business layer counts as a failure and keeps the
            // dialog open.
            if (strErr != "")
            {
                MessageBox.Show(strErr);

                // The business layer's error is matched against the name label's text to decide
                // whether the name box should get focus.
                if (strErr.Contains(label3.Text))
                {
                    txt_兑现商品.Focus();
                }
                return false;
            }

            return true;
        }


        #endregion

        /// <summary>
        /// 上下方向按键响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_兑现商品_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Enter in the name box only moves on to the points box, and does not submit.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                this.txt_消耗积分.SelectAll();
                this.txt_消耗积分.Focus();
            }
        }

        /// <summary>
        /// 上下方向按键响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_消耗积分_KeyDown(object sender, KeyEventArgs e)
        {
            // Down and Enter both lead to the remark box, and Up goes back to the name box, giving
            // the order name, points, remark.
            if (e.KeyCode == Keys.Down )
            {
                this.txt_备注.SelectAll();
                this.txt_备注.Focus();
            }
            else if (e.KeyCode == Keys.Up)
            {
                this.txt_兑现商品.SelectAll();
                this.txt_兑现商品.Focus();
            }
            // Enter is checked separately from Up and Down and moves to the remark box just as
            // Down does.
            if (e.KeyCode == Keys.Return)
            {
                this.txt_备注.SelectAll();
                this.txt_备注.Focus();
            }
        }

        /// <summary>
        /// 回车键响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_兑现商品_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is attached to the remark box, so Enter there submits the form.
            if (e.KeyCode == Keys.Return)
            {
                // PerformClick raises btn_Ok_Click, so the same Save path runs as for a mouse
                // click; since AcceptButton is null, this handler is how Enter submits the form.
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Flips any amount typed with a minus sign back to positive and rewrites the box, e.g.
        /// "-5" becomes "5.00". The box allows negatives, so this is the only place the sign is
        /// removed.
        /// </summary>
        private void txt_消耗积分_TextChanged(object sender, EventArgs e)
        {
            decimal dVal = 0;

            dVal = Frame.DataType.decimal_from_obj(txt_消耗积分.Text);

            // Assigning Text below raises TextChanged again, but the new text has no minus sign,
            // so the second pass changes nothing and the handler does not loop.
            if (txt_消耗积分.Text.Contains("-"))
            {
                dVal = -dVal;
                txt_消耗积分.Text = dVal.ToString("#0.00");
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components; Dispose releases them only when disposing is true, then lets
        /// the base dialog do its own cleanup.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panels, btn_Ok, btn_Cancel and lb_Caption are inherited from Frame.FrmBaseDialog;
        /// this method resizes and restyles them and adds the input boxes to panel_Main. Tab order
        /// runs name (0), points (1), remark (2).
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_仓库ID = new System.Windows.Forms.Label();
            this.txt_仓库ID = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_兑现商品 = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.txt_消耗积分 = new Frame.TextNumBox();
            this.txt_设置ID = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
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
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 123);
            this.panel_Bottom.Size = new System.Drawing.Size(352, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(71, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(352, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(340, 0);
            this.panel_Close.Size = new System.Drawing.Size(12, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(4, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(352, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_兑现商品);
            this.panel_Main.Controls.Add(this.txt_设置ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_消耗积分);
            this.panel_Main.Controls.Add(this.lb_仓库ID);
            this.panel_Main.Controls.Add(this.txt_仓库ID);
            this.panel_Main.Size = new System.Drawing.Size(352, 174);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_仓库ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_仓库ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_消耗积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_设置ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_兑现商品, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_仓库ID
            // 
            this.lb_仓库ID.AutoSize = true;
            this.lb_仓库ID.Location = new System.Drawing.Point(48, 194);
            this.lb_仓库ID.Name = "lb_仓库ID";
            this.lb_仓库ID.Size = new System.Drawing.Size(49, 14);
            this.lb_仓库ID.TabIndex = 34;
            this.lb_仓库ID.Text = "";
            this.lb_仓库ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_仓库ID.Visible = false;
            // 
            // txt_仓库ID
            // 
            this.txt_仓库ID.allowDown = true;
            this.txt_仓库ID.allowEnter = true;
            this.txt_仓库ID.AllowNegative = true;
            this.txt_仓库ID.allowUp = true;
            this.txt_仓库ID.Border.Class = "TextBoxBorder";
            this.txt_仓库ID.DecimalPlaces = 0;
            this.txt_仓库ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_仓库ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_仓库ID.Location = new System.Drawing.Point(117, 192);
            this.txt_仓库ID.Name = "txt_仓库ID";
            this.txt_仓库ID.Size = new System.Drawing.Size(187, 23);
            this.txt_仓库ID.TabIndex = 2;
            this.txt_仓库ID.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(51, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 20);
            this.label3.TabIndex = 77;
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(51, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 20);
            this.label4.TabIndex = 79;
            this.label4.Text = "";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(51, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 78;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_兑现商品
            // 
            this.txt_兑现商品.allowDown = true;
            this.txt_兑现商品.allowEnter = true;
            this.txt_兑现商品.AllowNegative = true;
            this.txt_兑现商品.allowUp = true;
            this.txt_兑现商品.Border.Class = "TextBoxBorder";
            this.txt_兑现商品.DecimalPlaces = 0;
            this.txt_兑现商品.FocusHighlightEnabled = true;
            this.txt_兑现商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_兑现商品.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_兑现商品.Location = new System.Drawing.Point(148, 11);
            this.txt_兑现商品.MaxLength = 30;
            this.txt_兑现商品.Name = "txt_兑现商品";
            this.txt_兑现商品.Size = new System.Drawing.Size(136, 23);
            this.txt_兑现商品.TabIndex = 0;
            this.txt_兑现商品.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_兑现商品_KeyDown_1);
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
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(148, 69);
            this.txt_备注.MaxLength = 30;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(136, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_兑现商品_KeyDown);
            // 
            // txt_消耗积分
            // 
            this.txt_消耗积分.allowDown = true;
            this.txt_消耗积分.allowEnter = true;
            this.txt_消耗积分.AllowNegative = true;
            this.txt_消耗积分.allowUp = true;
            this.txt_消耗积分.Border.Class = "TextBoxBorder";
            this.txt_消耗积分.DecimalPlaces = 2;
            this.txt_消耗积分.FocusHighlightEnabled = true;
            this.txt_消耗积分.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_消耗积分.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_消耗积分.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_消耗积分.Location = new System.Drawing.Point(148, 40);
            this.txt_消耗积分.MaxLength = 14;
            this.txt_消耗积分.Name = "txt_消耗积分";
            this.txt_消耗积分.Size = new System.Drawing.Size(136, 23);
            this.txt_消耗积分.TabIndex = 1;
            this.txt_消耗积分.TextChanged += new System.EventHandler(this.txt_消耗积分_TextChanged);
            this.txt_消耗积分.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_消耗积分_KeyDown);
            // 
            // txt_设置ID
            // 
            this.txt_设置ID.allowDown = true;
            this.txt_设置ID.allowEnter = true;
            this.txt_设置ID.AllowNegative = true;
            this.txt_设置ID.allowUp = true;
            this.txt_设置ID.Border.Class = "TextBoxBorder";
            this.txt_设置ID.DecimalPlaces = 0;
            this.txt_设置ID.FocusHighlightEnabled = true;
            this.txt_设置ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_设置ID.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_设置ID.Location = new System.Drawing.Point(148, 98);
            this.txt_设置ID.Name = "txt_设置ID";
            this.txt_设置ID.Size = new System.Drawing.Size(136, 23);
            this.txt_设置ID.TabIndex = 76;
            this.txt_设置ID.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(51, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 79;
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // FrmD_InputJiFen
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 214);
            this.KeyPreview = true;
            this.Name = "FrmD_InputJiFen";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputSetJiFen_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// txt_仓库ID, lb_仓库ID, txt_设置ID and label2 are hidden, yet ShowTexts and Save still read
        /// txt_设置ID, and Save reads label2's text.
        /// </summary>
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_仓库ID;
        private Frame.TextNumBox txt_仓库ID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_兑现商品;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_消耗积分;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_设置ID;

        #endregion

    }
}
