/*
 * A dialog for building one filter condition: the user picks a comparison operator and types a
 * value. Assigning DataType rebuilds the operator list and switches the value box's input mode to
 * suit the field type. The OK handler checks that an operator is chosen and, for numeric and
 * date-time fields, that the value parses. It then closes the dialog with an OK result. The chosen
 * operator and value stay in the public cb_符号 and txt_条件值 controls.
 */
using Frame;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;

namespace Common
{
    /// <summary>
    /// 添加条件窗口
    /// </summary>
    public class Frm_添加条件_Report : FrmBaseDialog
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// 显示对应内容信息
        /// </summary>
        public DevComponents.DotNetBar.LabelX lb_列名;
        /// <summary>
        /// 用于选择对应的比较方法
        /// </summary>
        public MyComboBox cb_符号;
        /// <summary>
        /// These eight items are created once and reused. set控件数据类型 re-adds subsets of the same
        /// instances, so the Text each item got in InitializeComponent carries over.
        /// </summary>
        ComboItem 等于;
        ComboItem 大于;
        ComboItem 大于等于;
        ComboItem 小于;
        ComboItem 小于等于;
        ComboItem 不等于;
        ComboItem 开头;
        ComboItem 包含;

        /// <summary>
        /// 输入条件对应的值
        /// </summary>
        public TextNumBox txt_条件值;
        /// <summary>
        /// 对应窗口未加载之间的列名
        /// </summary>
        public TextNumBox txt_dgv列名;
        /// <summary>
        /// 对应当前的列
        /// </summary>
        public int _iDgv当前列=0;
        /// <summary>
        /// 对应当前的行
        /// </summary>
        public int _iDgv当前行=0;

        /// <summary>
        /// Assign through DataType rather than this field, because only the setter rebuilds the
        /// operator list and the input mode.
        /// </summary>
        private grproLib.GRFieldType _DataType;

        /// <summary>
        /// 条件的数据类型
        /// </summary>
        public grproLib.GRFieldType DataType
        {
            get { return _DataType; }
            set 
            {
                _DataType = value;
                // Runs on every assignment. Clearing the list also drops any earlier selection, so
                // the user must pick the operator again.
                set控件数据类型();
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

        /// <summary>
        /// Reuses the inherited dialog panels. Cancel is hidden, and OK gets DialogResult None and
        /// is wired to btn_Ok_Click. The operator list starts with all eight items, and txt_dgv列名
        /// sits hidden in the bottom panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.txt_条件值 = new TextNumBox();
            this.cb_符号 = new MyComboBox();
            this.等于 = new ComboItem();
            this.大于 = new ComboItem();
            this.大于等于 = new ComboItem();
            this.小于 = new ComboItem();
            this.小于等于 = new ComboItem();
            this.不等于 = new ComboItem();
            this.开头 = new ComboItem();
            this.包含 = new ComboItem();
            this.txt_dgv列名 = new TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();

            this.btn_Cancel.Location = new System.Drawing.Point(14, 3);
            this.btn_Cancel.Size = new System.Drawing.Size(52, 24);
            this.btn_Cancel.Visible = false;

            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(124, 3);
            this.btn_Ok.Size = new System.Drawing.Size(88, 24);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);

            this.panel_Bottom.Controls.Add(this.txt_dgv列名);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 47);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 38);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_dgv列名, 0);

            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 38);

            this.lb_Caption.Size = new System.Drawing.Size(426, 0);
            this.lb_Caption.Text = "添加条件";

            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 0);

            this.panel_Top.Size = new System.Drawing.Size(426, 0);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;

            this.panel_Main.Controls.Add(this.txt_条件值);
            this.panel_Main.Controls.Add(this.lb_列名);
            this.panel_Main.Controls.Add(this.cb_符号);
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Size = new System.Drawing.Size(426, 85);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_符号, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_列名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条件值, 0);
            // 
            // lb_列名
            // 
            // 
            // 
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(3, 23);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "label1";
            this.lb_列名.Size = new System.Drawing.Size(99, 19);
            this.lb_列名.TabIndex = 8;
            this.lb_列名.Text = "";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = true;
            this.txt_条件值.allowEnter = true;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = true;
            // 
            // 
            // 
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            this.txt_条件值.InputType = TextNumBox.enumInputType.不限制;
            this.txt_条件值.Location = new System.Drawing.Point(162, 19);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(235, 23);
            this.txt_条件值.TabIndex = 6;
            // 
            // comboBoxEx1
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = true;
            this.cb_符号.allowEnter = true;
            this.cb_符号.allowUp = true;
            this.cb_符号.ContentType = EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] {
            this.包含,
            this.等于,
            this.开头,
            this.不等于,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于});
            this.cb_符号.Location = new System.Drawing.Point(105, 19);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "comboBoxEx1";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(58, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 7;
            // 
            // 等于
            // 
            this.等于.Text = "等于";
            // 
            // 大于
            // 
            this.大于.Text = "大于";
            // 
            // 大于等于
            // 
            this.大于等于.Text = "大于等于";
            // 
            // 小于
            // 
            this.小于.Text = "小于";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "小于等于";
            // 
            // 不等于
            // 
            this.不等于.Text = "不等于";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // txt_dgv列名
            // 
            this.txt_dgv列名.allowDown = true;
            this.txt_dgv列名.allowEnter = true;
            this.txt_dgv列名.AllowNegative = true;
            this.txt_dgv列名.allowUp = true;
            // 
            // 
            // 
            this.txt_dgv列名.Border.Class = "TextBoxBorder";
            this.txt_dgv列名.DecimalPlaces = 0;
            this.txt_dgv列名.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            this.txt_dgv列名.InputType = TextNumBox.enumInputType.不限制;
            this.txt_dgv列名.Location = new System.Drawing.Point(13, 4);
            this.txt_dgv列名.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dgv列名.Name = "txt_dgv列名";
            this.txt_dgv列名.Size = new System.Drawing.Size(82, 23);
            this.txt_dgv列名.TabIndex = 7;
            this.txt_dgv列名.Visible = false;
            // 
            // Frm_添加条件
            // 
            this.ClientSize = new System.Drawing.Size(426, 85);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_添加条件_Report";
            this.Text = "添加条件";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// DataType is not set here. It must be assigned after construction, because until then the
        /// operator list still holds all eight items from InitializeComponent.
        /// </summary>
        public Frm_添加条件_Report()
        {
            InitializeComponent();
        }

        private void set控件数据类型()
        {
            // Only float, integer, string and date-time get operators. Any other field type leaves
            // the list empty, so OK can only show the prompt to choose an operator.
            cb_符号.Items.Clear();
            if (_DataType == grproLib.GRFieldType.grftFloat || _DataType == grproLib.GRFieldType.grftInteger)
            {
                // Numeric fields get the six ordering and equality operators. The text-only 开头 and
                // 包含 are left out.
                cb_符号.Items.AddRange(new object[] { 
                    等于,
                    大于,
                    大于等于,
                    小于,
                    小于等于,
                    不等于});

                // Numeric fields switch the value box to number-only input. String and date-time
                // fields switch it back to mixed input, so the mode always follows the latest
                // type.
                txt_条件值.InputType = TextNumBox.enumInputType.小数;
            }

            if (_DataType == grproLib.GRFieldType.grftString)
            {

                // String fields get four operators and no ordering comparisons. Index 0 is then 包含
                // rather than 等于.
                cb_符号.Items.AddRange(new object[] { 
                    包含,
                    等于,
                    开头,
                    不等于});
                txt_条件值.InputType = TextNumBox.enumInputType.不限制;
            }

            if (_DataType == grproLib.GRFieldType.grftDateTime)
            {
                // Date-time fields get the same six operators as numbers. They keep mixed input
                // because the value holds dashes, a space and colons.
                cb_符号.Items.AddRange(new object[] { 
                    等于,
                    大于,
                    大于等于,
                    小于,
                    小于等于,
                    不等于});
                txt_条件值.InputType = TextNumBox.enumInputType.不限制;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // This also catches an empty operator list, where SelectedIndex stays at -1.
            if (cb_符号.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show("请选择符号");
                return;
            }
            // Only numeric and date-time values are checked. A string condition passes with any
            // text, including an empty box.
            if (_DataType == grproLib.GRFieldType.grftFloat || _DataType == grproLib.GRFieldType.grftInteger)
            {
                // decimal.Parse uses the current culture. For example, "12.5" passes and "abc"
                // fails, and an integer field also accepts a fractional value here.
                try
                {
                    // The parsed value is only a check and is thrown away. Empty text or text the
                    // current culture cannot read as a decimal falls into the catch.
                    decimal value = decimal.Parse(txt_条件值.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("值的类型为数字");
                    return;
                }
            }

            // The regex requires a year-month-day date with dash separators, then a space, then
            // hour:minute:second with hours up to 23.
            if (_DataType == grproLib.GRFieldType.grftDateTime)
            {
                // A regex mismatch, a parse failure and the text check all end in the same catch,
                // so the user sees one generic message whichever step failed.
                try
                {
                    //值类型提示
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txt_条件值.Text, @"^((((1[6-9]|[2-9]\d)\d{2})-(0?[13578]|1[02])-(0?[1-9]|[12]\d|3[01]))|(((1[6-9]|[2-9]\d)\d{2})-(0?[13456789]|1[012])-(0?[1-9]|[12]\d|30))|(((1[6-9]|[2-9]\d)\d{2})-0?2-(0?[1-9]|1\d|2[0-8]))|(((1[6-9]|[2-9]\d)(0[48]|[2468][048]|[13579][26])|((16|[2468][048]|[3579][26])00))-0?2-29-)) (20|21|22|23|[0-1]?\d):[0-5]?\d:[0-5]?\d$"))
                        throw new Exception("值的类型应为时间日期");

                    // Runs only after the regex matched, as a second check through the current
                    // culture's date parsing.
                    DateTime value = DateTime.Parse(txt_条件值.Text);

                    if (!txt_条件值.Text.Contains("<必含文本>") || txt_条件值.Text.Contains("<禁含文本>"))
                        throw new Exception("值的类型应为时间日期");
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("条件值有误！");
                    return;
                }
            }

            // The OK button's DialogResult is None, so the dialog closes with OK only here, after
            // every check has passed.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // DialogResult is already OK, so ShowDialog returns OK to the caller.
            this.Close();
        }
    }
}
