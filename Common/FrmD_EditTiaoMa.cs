/*
 * Edits a list of codes that is kept as one comma-separated string in a hidden text box and shown
 * one code per row in a list box. The public txt_Hide box is the shared state. It must hold the
 * string before Load runs, and Load then splits it into the list. The add and delete handlers
 * change the string and the list box together so they stay in step. The Enter key in the input box
 * runs the same path as the add button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace Common
{
    public class FrmD_EditTiaoMa : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private ListBox lst_Main;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        /// <summary>
        /// Public and invisible, holding codes as ",A,B," text that the handlers below read and
        /// rewrite.
        /// </summary>
        public Frame.TextNumBox txt_Hide;

        public FrmD_EditTiaoMa()
        {
            InitializeComponent();
        }

        private void FrmD_EditTiaoMa_Load(object sender, EventArgs e)
        {
            string[] str;

            lst_Main.Items.Clear();
            // Empty or blank text leaves the list empty and returns early, so no commas are added
            // and the input box is not focused.
            if (txt_Hide.Text.Trim() == "")
            {
                return;
            }

            #region 控制 ,号

            // The text is normalised to start and end with "," so every code sits between two
            // commas, which the duplicate check and removal rely on.
            if (!txt_Hide.Text.StartsWith(","))
            {
                txt_Hide.Text = "," + txt_Hide.Text;
            }
            if (!txt_Hide.Text.EndsWith(","))
            {
                txt_Hide.Text = txt_Hide.Text + ",";
            }

            #endregion

            // Splitting ",A,B," gives empty first and last pieces, which the length check below
            // skips; pieces that are kept are added untrimmed.
            str = txt_Hide.Text.Split(',');
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i].Trim().Length > 0)
                {
                    lst_Main.Items.Add(str[i]);
                }
            }

            txt_条码.Select();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string strTemp, strPack;
            bool blnFind;

            strPack = txt_条码.Text.Trim();
            // Trimmed, so text that is only spaces counts as empty and takes the branch that
            // starts a new ",code," string.
            strTemp = txt_Hide.Text.Trim();
            if (strPack.Length < 1)
            {
                return;
            }
            //检查是否存在重复的条码
            blnFind = false;
            // Wrapping the code in commas matches whole entries only: with ",A12,B3," the code
            // "A1" finds no ",A1," and is accepted, while a plain IndexOf("A1") would have found
            // it inside "A12".
            if (strTemp.IndexOf("," + strPack + ",") >= 0)
            {
                blnFind = true;
            }
            if (!blnFind)
            {
                // IndexOf > 0 lets a code that starts with "," through, since its index is 0.
                if (strPack.IndexOf(",") > 0)
                {
                    MessageBox.Show("条码中不能包含“,”！");
                    txt_条码.Select();
                    return;
                }
                //将临时条码保存到变量中
                if (strTemp.Length >= 1)
                {
                    // The text already ends with "," after Load or an earlier add, so ",A," plus
                    // "B" gives ",A,B,".
                    strTemp = strTemp + strPack + ",";
                }
                else
                {
                    // The first code on empty text gets commas on both sides, so later lookups of
                    // ",code," can match it.
                    strTemp = "," + strPack + ",";
                }
                txt_Hide.Text = strTemp;
                //添加到临时编制中，并且刷新
                lst_Main.Items.Add(strPack);
                // The box is cleared and refocused so the next scan starts on empty input.
                txt_条码.Clear();
                txt_条码.Select();
            }
            else
            {
                // The duplicate branch leaves both the text and the list box unchanged.
                MessageBox.Show("条码已使用！该单元已经组过托");
                txt_条码.Select();
                return;
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            string strTemp;
            string strPack;
            int intIndex;

            // SelectedIndex is -1 when no row is selected, which the check below turns into a
            // message.
            intIndex = lst_Main.SelectedIndex;
            if (intIndex < 0)
            {
                MessageBox.Show("请选择要删除的条码！");
                txt_条码.Select();
                return;
            }
            // The selected row text is wrapped in commas so only a whole entry can match.
            strPack = "," + lst_Main.SelectedItem.ToString() + ",";
            //清楚临时条码
            strTemp = txt_Hide.Text.Trim();
            // A leading comma is added so the first entry can be matched as ",code," like the
            // others.
            if ((strTemp.Length > 0) && (strTemp.Substring(0, 1) != ","))
            {
                strTemp = "," + strTemp;
            }
            // Replacing ",code," with a single "," removes exactly one whole entry and keeps the
            // separators on both sides, so ",A,B,C," minus B becomes ",A,C,".
            strTemp = strTemp.Replace(strPack, ",");
            // Removing the last entry leaves a lone ",", which is turned back into empty text so
            // the list text matches the load-time rule that empty means no codes.
            if (strTemp == ",")
            {
                strTemp = "";
            }
            txt_Hide.Text = strTemp;
            //清楚显示列表
            lst_Main.Items.Remove(lst_Main.SelectedItem);
        }

        /// <summary>
        /// Enter (char 13) adds the code, so a scanner that ends each scan with Enter adds codes
        /// one by one.
        /// </summary>
        private void txt_条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                btn_新增.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the controls on the base dialog's panels, wires the Load, Click and KeyPress
        /// handlers, and sets txt_Hide to not visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.lst_Main = new System.Windows.Forms.ListBox();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.txt_条码 = new Frame.TextNumBox();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.txt_Hide = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "编辑条码";
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_Hide);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Controls.Add(this.txt_条码);
            this.panel_Main.Controls.Add(this.lst_Main);
            this.panel_Main.Size = new System.Drawing.Size(598, 287);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lst_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条码, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_新增, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_删除, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Hide, 0);
            // 
            // lst_Main
            // 
            this.lst_Main.FormattingEnabled = true;
            this.lst_Main.ItemHeight = 14;
            this.lst_Main.Location = new System.Drawing.Point(23, 29);
            this.lst_Main.Name = "lst_Main";
            this.lst_Main.Size = new System.Drawing.Size(316, 200);
            this.lst_Main.TabIndex = 6;
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Location = new System.Drawing.Point(357, 58);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(81, 25);
            this.btn_新增.TabIndex = 74;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // txt_条码
            // 
            this.txt_条码.allowDown = true;
            this.txt_条码.allowEnter = true;
            this.txt_条码.AllowNegative = true;
            this.txt_条码.allowUp = true;
            this.txt_条码.Border.Class = "TextBoxBorder";
            this.txt_条码.DecimalPlaces = 0;
            this.txt_条码.FocusHighlightEnabled = true;
            this.txt_条码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_条码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_条码.Location = new System.Drawing.Point(357, 29);
            this.txt_条码.MaxLength = 100;
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(195, 23);
            this.txt_条码.TabIndex = 73;
            this.txt_条码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_条码_KeyPress);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Location = new System.Drawing.Point(357, 89);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(81, 25);
            this.btn_删除.TabIndex = 75;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // txt_Hide
            // 
            this.txt_Hide.allowDown = true;
            this.txt_Hide.allowEnter = true;
            this.txt_Hide.AllowNegative = true;
            this.txt_Hide.allowUp = true;
            this.txt_Hide.Border.Class = "TextBoxBorder";
            this.txt_Hide.DecimalPlaces = 0;
            this.txt_Hide.FocusHighlightEnabled = true;
            this.txt_Hide.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_Hide.Location = new System.Drawing.Point(357, 206);
            this.txt_Hide.Name = "txt_Hide";
            this.txt_Hide.Size = new System.Drawing.Size(195, 23);
            this.txt_Hide.TabIndex = 76;
            this.txt_Hide.Visible = false;
            // 
            // FrmD_EditTiaoMa
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(598, 327);
            this.Name = "FrmD_EditTiaoMa";
            this.Text = "编辑条码";
            this.Load += new System.EventHandler(this.FrmD_EditTiaoMa_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
