/*
 * Records one income or expense entry for the business category that the caller puts in
 * _oJingYing. Load sets up the image, the asset categories, the date and the captions from that
 * field. TextChanged keeps the amount's sign matched to the entry type, and Enter moves focus from
 * field to field. The OK click validates, saves through Biz_Finance.Save_FinanceRecord_收支,
 * optionally prints, and closes only when the save succeeds. Escape cancels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Common;
using Parameters;

namespace Finance
{
    /// <summary>
    /// Dialog for one income or expense entry under the business category in _oJingYing. The
    /// amount's sign follows that category's type.
    /// </summary>
    public class FrmD_Finance_收入支出 : FrmBaseDialog
    {
        /// <summary>
        /// Designer container for components, released in Dispose when disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelX labelX2;
        private LabelX lb_资产分类;
        public TextNumBox txt_金额;
        private TextNumBox txt_经办人;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_资产分类;
        private LabelX lb_余额;
        private LabelX lb_经办人;
        private LabelX lb_备注;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_Big;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput_日期;
        private LabelX labelX1;
        private Common.MyComboBox txt_备注;
        private btn_SmallDoc btn_小资料;
        private TextBoxLine txt_经营分类;
        private CheckBox chk_打印;

        /// <summary>
        /// Set once in Load from the operator's rights, and used only there to enable the date
        /// picker.
        /// </summary>
        private bool _IsHave_日期修改权;

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// The OK button's DialogResult is None, so a click does not close the dialog by itself,
        /// and btn_Ok_Click sets DialogResult only after a successful save. AcceptButton is cleared
        /// and KeyPreview is on. Enter therefore goes through each control's own KeyDown chain, and
        /// Escape reaches the form. The note box is wired to txt_备注_KeyDown_1, and the category
        /// list starts with 17-pixel items that Load enlarges.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_Finance_收入支出));
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_资产分类 = new DevComponents.DotNetBar.LabelX();
            this.cb_资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_余额 = new DevComponents.DotNetBar.LabelX();
            this.txt_金额 = new Frame.TextNumBox();
            this.lb_经办人 = new DevComponents.DotNetBar.LabelX();
            this.lb_备注 = new DevComponents.DotNetBar.LabelX();
            this.txt_经办人 = new Frame.TextNumBox();
            this.img_Big = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dateInput_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_经营分类 = new Frame.TextBoxLine(this.components);
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.txt_备注 = new Common.MyComboBox();
            this.chk_打印 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(130, 5);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(24, 5);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.chk_打印);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 223);
            this.panel_Bottom.Size = new System.Drawing.Size(457, 41);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_打印, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(216, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 41);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(457, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(423, 0);
            this.panel_Close.Size = new System.Drawing.Size(34, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(26, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(457, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_经营分类);
            this.panel_Main.Controls.Add(this.img_Big);
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.dateInput_日期);
            this.panel_Main.Controls.Add(this.cb_资产分类);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.lb_资产分类);
            this.panel_Main.Controls.Add(this.lb_余额);
            this.panel_Main.Controls.Add(this.lb_经办人);
            this.panel_Main.Controls.Add(this.txt_经办人);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Size = new System.Drawing.Size(457, 264);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_余额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.dateInput_日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_小资料, 0);
            this.panel_Main.Controls.SetChildIndex(this.img_Big, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经营分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(161, 39);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "经营分类";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_资产分类
            // 
            this.lb_资产分类.BackgroundStyle.Class = "";
            this.lb_资产分类.Location = new System.Drawing.Point(161, 69);
            this.lb_资产分类.Name = "lb_资产分类";
            this.lb_资产分类.Size = new System.Drawing.Size(56, 23);
            this.lb_资产分类.TabIndex = 6;
            this.lb_资产分类.Text = "资产分类";
            this.lb_资产分类.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cb_资产分类
            // 
            this.cb_资产分类.DisplayMember = "Text";
            this.cb_资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_资产分类.FormattingEnabled = true;
            this.cb_资产分类.IntegralHeight = false;
            this.cb_资产分类.ItemHeight = 17;
            this.cb_资产分类.Location = new System.Drawing.Point(223, 67);
            this.cb_资产分类.MaxDropDownItems = 3;
            this.cb_资产分类.Name = "cb_资产分类";
            this.cb_资产分类.Size = new System.Drawing.Size(180, 23);
            this.cb_资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_资产分类.TabIndex = 1;
            this.cb_资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_资产分类_KeyDown);
            // 
            // lb_余额
            // 
            this.lb_余额.BackgroundStyle.Class = "";
            this.lb_余额.Location = new System.Drawing.Point(161, 129);
            this.lb_余额.Name = "lb_余额";
            this.lb_余额.Size = new System.Drawing.Size(56, 23);
            this.lb_余额.TabIndex = 6;
            this.lb_余额.Text = "金额";
            this.lb_余额.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_金额
            // 
            this.txt_金额.allowDown = true;
            this.txt_金额.allowEnter = true;
            this.txt_金额.AllowNegative = true;
            this.txt_金额.allowUp = true;
            this.txt_金额.Border.Class = "TextBoxBorder";
            this.txt_金额.DecimalPlaces = 2;
            this.txt_金额.FocusHighlightEnabled = true;
            this.txt_金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_金额.Location = new System.Drawing.Point(223, 127);
            this.txt_金额.MaxLength = 14;
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(180, 23);
            this.txt_金额.TabIndex = 2;
            this.txt_金额.TextChanged += new System.EventHandler(this.txt_金额_TextChanged);
            this.txt_金额.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_金额_KeyDown);
            // 
            // lb_经办人
            // 
            this.lb_经办人.BackgroundStyle.Class = "";
            this.lb_经办人.Location = new System.Drawing.Point(161, 158);
            this.lb_经办人.Name = "lb_经办人";
            this.lb_经办人.Size = new System.Drawing.Size(56, 23);
            this.lb_经办人.TabIndex = 6;
            this.lb_经办人.Text = "经办人";
            this.lb_经办人.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_备注
            // 
            this.lb_备注.BackgroundStyle.Class = "";
            this.lb_备注.Location = new System.Drawing.Point(161, 187);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(56, 23);
            this.lb_备注.TabIndex = 6;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_经办人
            // 
            this.txt_经办人.allowDown = true;
            this.txt_经办人.allowEnter = true;
            this.txt_经办人.AllowNegative = true;
            this.txt_经办人.allowUp = true;
            this.txt_经办人.Border.Class = "TextBoxBorder";
            this.txt_经办人.DecimalPlaces = 0;
            this.txt_经办人.FocusHighlightEnabled = true;
            this.txt_经办人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_经办人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_经办人.Location = new System.Drawing.Point(223, 156);
            this.txt_经办人.MaxLength = 20;
            this.txt_经办人.Name = "txt_经办人";
            this.txt_经办人.Size = new System.Drawing.Size(180, 23);
            this.txt_经办人.TabIndex = 3;
            this.txt_经办人.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_经办人_KeyDown);
            // 
            // img_Big
            // 
            this.img_Big.BackgroundStyle.Class = "";
            this.img_Big.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_Big.Image = ((System.Drawing.Image)(resources.GetObject("img_Big.Image")));
            this.img_Big.Location = new System.Drawing.Point(31, 9);
            this.img_Big.Name = "img_Big";
            this.img_Big.Size = new System.Drawing.Size(106, 131);
            this.img_Big.TabIndex = 7;
            // 
            // label9
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(161, 9);
            this.labelX1.Name = "label9";
            this.labelX1.Size = new System.Drawing.Size(56, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "资产分类";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dateInput_日期
            // 
            this.dateInput_日期.AllowEmptyState = false;
            this.dateInput_日期.BackgroundStyle.Class = "TextBoxBorder";
            this.dateInput_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateInput_日期.ButtonDropDown.Visible = true;
            this.dateInput_日期.CustomFormat = "yyyy年M月d日";
            this.dateInput_日期.FocusHighlightEnabled = true;
            this.dateInput_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dateInput_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateInput_日期.Location = new System.Drawing.Point(223, 9);
            // 
            // 
            // 
            this.dateInput_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateInput_日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dateInput_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.TodayButtonVisible = true;
            this.dateInput_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateInput_日期.Name = "dateInput_日期";
            this.dateInput_日期.Size = new System.Drawing.Size(180, 23);
            this.dateInput_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateInput_日期.TabIndex = 0;
            this.dateInput_日期.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateInput_日期_KeyDown);
            // 
            // txt_经营分类
            // 
            this.txt_经营分类.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt_经营分类.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_经营分类.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_经营分类.Border.BorderBottomWidth = 1;
            this.txt_经营分类.Border.Class = "";
            this.txt_经营分类.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_经营分类.Location = new System.Drawing.Point(223, 38);
            this.txt_经营分类.Name = "txt_经营分类";
            this.txt_经营分类.ReadOnly = true;
            this.txt_经营分类.Size = new System.Drawing.Size(180, 17);
            this.txt_经营分类.TabIndex = 11;
            // 
            // btn_小资料
            // 
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(404, 183);
            this.btn_小资料.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.备注;
            this.btn_小资料.Size = new System.Drawing.Size(38, 31);
            this.btn_小资料.TabIndex = 5;
            // 
            // txt_备注
            // 
            this.txt_备注.Add_Space = false;
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.ContentType = Common.EnumContentType.none;
            this.txt_备注.DisplayMember = "Text";
            this.txt_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_备注.FormattingEnabled = true;
            this.txt_备注.ItemHeight = 17;
            this.txt_备注.Location = new System.Drawing.Point(223, 185);
            this.txt_备注.MaxLength = 200;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.option = "";
            this.txt_备注.Size = new System.Drawing.Size(179, 23);
            this.txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_备注.TabIndex = 4;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown_1);
            // 
            // chk_打印
            // 
            this.chk_打印.AutoSize = true;
            this.chk_打印.Location = new System.Drawing.Point(5, 12);
            this.chk_打印.Name = "chk_打印";
            this.chk_打印.Size = new System.Drawing.Size(96, 18);
            this.chk_打印.TabIndex = 6;
            this.chk_打印.Text = "打印预览(&L)";
            this.chk_打印.UseVisualStyleBackColor = true;
            // 
            // FrmD_Finance_收入支出
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(457, 304);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_Finance_收入支出";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_Finance_收入支出_Load);
            this.Shown += new System.EventHandler(this.FrmD_Finance_收入支出_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_FinanceRecord_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Frms
        /// <summary>
        /// Builds only the controls. _oJingYing must be assigned after this and before the dialog
        /// is shown, because Load reads it.
        /// </summary>
        public FrmD_Finance_收入支出()
        {
            InitializeComponent();
        }

        private void FrmD_Finance_收入支出_Load(object sender, EventArgs e)
        {
            // The operator's right to change dates decides whether the date picker is editable.
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务管理", "修改日期");
            InitImages();
            Init资产分类();
            // The taller item height is set after the items are added, so each category image fits
            // its row.
            cb_资产分类.ItemHeight = 50;
            txt_备注.option = "收入支出备注";
            txt_备注.Text = "";
            // The default date comes from Biz_Common.CurrentDate. Without the date right, the
            // picker stays disabled on that value.
            dateInput_日期.Value = Parameters.Biz_Common.CurrentDate();
            dateInput_日期.Enabled = _IsHave_日期修改权;

            // Without _oJingYing the caption and business category stay empty and the generic
            // image is shown. The caller sets this public field before showing the dialog.
            if (_oJingYing == null)
            {
                return;
            }

            // The 资产分类 label beside the category box is overwritten with the entry type, and the
            // caption becomes 管理 followed by that type.
            lb_资产分类.Text = _oJingYing.收入或支出;
            this.lb_Caption.Text = "管理" + _oJingYing.收入或支出;
            txt_经营分类.Text = _oJingYing.名称;
        }

        private void FrmD_Finance_收入支出_Shown(object sender, EventArgs e)
        {
            // Focus goes to the category on Shown rather than Load, because the controls must be
            // visible to take focus.
            cb_资产分类.Focus();
        }

        //初始化图片
        private void InitImages()
        {
            // For an entry type other than 收入 or 支出, neither branch runs and the designer image
            // stays.
            if (_oJingYing != null)
            {
                if (_oJingYing.收入或支出 == "收入")
                {
                    img_Big.Image = Common.CommonBiz.GetImageResource("收入");
                }
                if (_oJingYing.收入或支出 == "支出")
                {
                    img_Big.Image = Common.CommonBiz.GetImageResource("支出");
                }
            }
            else
            {
                img_Big.Image = Common.CommonBiz.GetImageResource("Common.信息修改系列.金融关联报酬.书写大.png");
            }
        }

        /// <summary>
        /// 初始化资产分类
        /// </summary>
        private void Init资产分类()
        {
            // The condition 1=1 loads every asset category, and each item carries the image named
            // by its 图片编号. With no categories the box stays empty, and the save stops at its first
            // check.
            os_Finance_ZiChan os = biz_Finance_ZiChan.Query_osByCond("1=1");
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                foreach (o_Finance_ZiChan o in os.objs)
                {
                    DevComponents.Editors.ComboItem item = new DevComponents.Editors.ComboItem();
                    item.Image = Common.CommonBiz.GetImageResource(o.图片编号);
                    item.Text = o.名称;
                    item.TextLineAlignment = System.Drawing.StringAlignment.Center;
                    cb_资产分类.Items.Add(item);
                }
            }
            if (cb_资产分类.Items.Count > 0)
            {
                // The first category is preselected so the category is never empty by default.
                cb_资产分类.SelectedIndex = 0;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// Checks run in order: asset category, note length, amount, date, then confirmation. Any
        /// failure returns without saving.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Finance_ZiChan o资产;
            //检查
            if (cb_资产分类.Text == "")
            {
                MessageBox.Show("请选择资产分类!", FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cb_资产分类.Focus();
                return;
            }
            else
            {
                // Single quotes are doubled because the name is placed inside an SQL string
                // literal.
                o资产 = biz_Finance_ZiChan.Query_oByCond("名称='" + cb_资产分类.Text.Replace("'", "''") + "'");
            }

            // The lookup is by name, so a category renamed or removed after the list was loaded is
            // caught here.
            if (o资产 == null)
            {
                MessageBox.Show("资产分类不存在!", FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cb_资产分类.Focus();
                return;
            }

            // Repeats the box's MaxLength of 200 as a check at save time.
            if (txt_备注.Text.Length > 200)
            {
                MessageBox.Show("备注字数不能超过200!");
                txt_备注.Select();
                return;
            }

            // An empty amount is rejected before any parsing.
            if (txt_金额.Text == "")
            {
                MessageBox.Show("请输入金额!", FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_金额.Focus();
                return;
            }
            // For an expense entry, a positive amount stops the save. TextChanged normally turns
            // such input negative before it gets here.
            if (_oJingYing.收入或支出 == "支出" && Frame.DataType.decimal_from_obj(txt_金额.Text) > 0)
            {
                MessageBox.Show("金额应大于0!", FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_金额.Focus();
                return;
            }

            // When continue_DateError returns false, the save stops without any further message
            // from this method.
            if (Frame.DateFun.continue_DateError(dateInput_日期.Value))
            {
                DateTime nowTime = DateTime.Now;
                // A date 400 days before now gives 400 and asks for confirmation, while 365 does
                // not.
                TimeSpan ts = nowTime.Subtract(dateInput_日期.Value);
                // ts.Days counts whole days, truncated, in either direction from now.
                if (Math.Abs(ts.Days) > 365)
                {
                    DialogResult dd = MessageBox.Show("日期与当前日期相差过大,是否要继续保存?", "", MessageBoxButtons.OKCancel);
                    if (dd != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            else
            {
                return;
            }

            // This confirmation is asked on every save that passes the checks above, and Cancel
            // stops the save.
            if (MessageBox.Show("操作的金额=0，请确认是否操作?", FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }

            //保存
            string str = "";
            // The record takes its business category and entry type from _oJingYing, and its asset
            // category ID from the lookup above.
            o_FinanceRecord o = new o_FinanceRecord();
            o.经营分类ID = _oJingYing.经营分类ID;
            o.资产分类ID = o资产.资产分类ID;
            // Only the date part is stored. The time of day from the picker is dropped.
            o.日期 = dateInput_日期.Value.Date;
            o.收入或支出 = _oJingYing.收入或支出;
            // The amount is saved as typed, already carrying the sign that TextChanged and the
            // check above enforce.
            o.金额 = Frame.DataType.decimal_from_obj(txt_金额.Text);
            o.余额 = 0;
            o.经办人 = txt_经办人.Text;
            // The operator's name, not the ID, is recorded.
            o.操作员 = Frame.global_Set.sNowOperatorName;
            o.备注 = txt_备注.Text;

            str = Parameters.Biz_Finance.Save_FinanceRecord_收支(o);


            // A non-empty return is treated as the failure message, and the dialog stays open for
            // correction.
            if (str != "")
            {
                MessageBox.Show(str, FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (chk_打印.Checked)
            {
                // The record ID is read from o after the save call, and it is what the voucher
                // print uses.
                string result = o.费用记录ID.ToString();
                Common.ToPrint.print_收入支出打印(result);
            }
            // Setting DialogResult closes the modal dialog, and is reached only after a successful
            // save.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region KeyDown
        /// <summary>
        /// Setting DialogResult closes the modal dialog without saving.
        /// </summary>
        private void FrmD_FinanceRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape before the focused control does.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Enter moves focus from date to category, amount, handler and note in turn, and Enter in
        /// the note box clicks OK. Each handler covers one step.
        /// </summary>
        private void dateInput_日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cb_资产分类.Focus();
            }
        }

        private void cb_资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_金额.Focus();
                // All of the amount text is selected so the next keystroke replaces it.
                txt_金额.Select(0, txt_金额.Text.Length);
            }
        }

        private void txt_金额_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_经办人.Focus();
            }
        }

        private void txt_经办人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_备注.Focus();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
        #endregion

        #region TextChanged
        private void txt_金额_TextChanged(object sender, EventArgs e)
        {
            if (_oJingYing == null)
            {
                return;
            }

            // Both sign rules only apply once _oJingYing is set, since the entry type comes from
            // it.
            decimal d = Frame.DataType.strToDecimal(txt_金额.Text);

            // An income entry keeps the amount non-negative, so typing -5 turns the text into
            // 5.00.
            if (_oJingYing.收入或支出 == "收入")
            {
                if (d < 0)
                {
                    // Setting Text raises TextChanged again. On that second pass the sign already
                    // matches the entry type, so the handler stops there. For example, typing 12
                    // on an income entry leaves it alone, while typing 12 on an expense entry
                    // turns it into -12.00.
                    txt_金额.Text = (-d).ToString("#0.00");
                    // Rewriting Text moves the caret, so it is put back at the end and typing can
                    // continue.
                    txt_金额.Select(txt_金额.Text.Length, 0);
                }
            }
            if (_oJingYing.收入或支出 == "支出")
            {
                if (d > 0)
                {
                    // An expense amount is kept non-positive, the mirror of the income rule above.
                    txt_金额.Text = (-d).ToString("#0.00");
                    txt_金额.Select(txt_金额.Text.Length, 0);
                }
            }
        }

        /// <summary>
        /// This is the handler actually wired to the note box. Enter there saves via the OK button.
        /// </summary>
        private void txt_备注_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// Business category chosen by the caller, public so that it can be set before the dialog
        /// is shown. Load and TextChanged tolerate null, while the OK click reads its fields.
        /// </summary>
        public Parameters.o_Finance_JingYing _oJingYing;
        #endregion
    }
}
