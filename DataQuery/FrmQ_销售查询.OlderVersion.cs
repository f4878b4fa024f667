/*
 * A sales-query form that holds settable display flags and datasets, sets up numeric cells on the
 * 直接开单 grid, and decides which buttons are enabled. The constructor runs InitializeComponent, then
 * set_Header_Footer, then the grid cell setup, then hides two controls. Menu clicks and bar
 * commands are routed to shared base handlers through SendCommand, and the refresh menu item
 * recomputes button states with Show_按钮状态. A long group of static helpers each cast an object
 * argument to one WinForms or DotNetBar type and set one property or attach one handler. Keyboard
 * handling turns Enter into Tab only while the form is idle and empty, and treats Esc as exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Frame;
using Parameters;
using System.Data.SqlClient;
using Finance;
using DevComponents.DotNetBar.Controls;
using RightManage;

namespace DataQuery
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {

        #region 列的设置定义

        /// <summary>
        /// Backing field defaulting to true; Bool_Buttons has only a setter, so outside code can
        /// change it but cannot read it back through the property.
        /// </summary>
        private bool bool_Buttons = true;
        /// <summary>
        /// 是否需要按钮
        /// </summary>
        public bool Bool_Buttons
        {
            // Write-only accessor: assigning stores the value in bool_Buttons and does nothing
            // else.
            set { bool_Buttons = value; }
        }


        /// <summary>
        /// Defaults to true and, like bool_Buttons, can only be written from outside through its
        /// property.
        /// </summary>
        private bool bool_需按钮执行 = true;
        /// <summary>
        /// 是否需要按钮执行
        /// </summary>
        public bool Bool_需按钮执行
        {
            // Setter only; the value is stored without any other effect.
            set { bool_需按钮执行 = value; }
        }


        /// <summary>
        /// Defaults to false; unlike the flags above, its property has both a getter and a setter.
        /// </summary>
        private bool bool_启用打印 = false;
        /// <summary>
        /// 启用打印 是
        /// </summary>
        public bool Bool_启用打印
        {
            // Plain store with no side effects, so setting it after the form is shown changes
            // nothing unless code reads it again.
            set { bool_启用打印 = value; }
            get { return bool_启用打印; }
        }

        /// <summary>
        /// Defaults to false and can be read and written through Bool_启用导出.
        /// </summary>
        private bool bool_启用导出 = false;
        /// <summary>
        /// 导出 是
        /// </summary>
        public bool Bool_启用导出
        {
            set { bool_启用导出 = value; }
            get { return bool_启用导出; }
        }

        /// <summary>
        /// Defaults to false; read-write through Bool_启用条件.
        /// </summary>
        private bool bool_启用条件 = false;
        /// <summary>
        /// 是否启用条件
        /// </summary>
        public bool Bool_启用条件
        {
            set { bool_启用条件 = value; }
            get { return bool_启用条件; }
        }


        /// <summary>
        /// Defaults to false; read-write through Bool_启用窗体.
        /// </summary>
        private bool bool_启用窗体 = false;
        /// <summary>
        /// 启用窗体 是
        /// </summary>
        public bool Bool_启用窗体
        {
            set { bool_启用窗体 = value; }
            get { return bool_启用窗体; }
        }


        /// <summary>
        /// Defaults to false and has a setter only, so it cannot be read back through Bool_显示备用.
        /// </summary>
        private bool bool_显示备用 = false;
        /// <summary>
        /// 是否显示备用控件 否
        /// </summary>
        public bool Bool_显示备用
        {
            set { bool_显示备用 = value; }
        }




        #endregion


        //变量
        //明细单据主表信息
        DataSet ds明;

        /// <summary>
        /// Both start at -1, which lies outside every valid DataGridView row and column index, so
        /// the starting value can never be mistaken for a real cell position.
        /// </summary>
        int int_Row = -1, int_Col = -1;

        //12项商品明细资料
        DataSet ds_excel;

        //整单navigator信息
        DataSet ds;

        //采购订单开单日期
        DataSet ds_Date;




        /// <summary>
        /// Starts as null, so any code that reads it before it is assigned must check for null
        /// first.
        /// </summary>
        DataRow[] dr商品信息 = null;

        /// <summary>
        /// Starts as collectioninfotype.AliasTrack.
        /// </summary>
        private collectioninfotype cit = collectioninfotype.AliasTrack;








        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQ_销售查询()
        {
            // Must run first, because the calls below use dgv_直接开单, memoEdit1 and radioButton2,
            // which do not exist until the designer code has created them.
            InitializeComponent();

            //设置页眉
            set_Header_Footer();

            // The 折扣率 column of dgv_直接开单 gets numeric up-down cell handling, with false as the
            // final argument.
            global_Datagridview_Setting.Datagridview_Cell_NumericUpDown(dgv_直接开单, "折扣率", false);

            // The 采购数量 column gets the same treatment with true as the final argument; the only
            // difference from the call above is this flag.
            global_Datagridview_Setting.Datagridview_Cell_NumericUpDown(dgv_直接开单, "采购数量", true);


            //隐藏供应商库存
            memoEdit1.Visible = radioButton2.Visible = false;
        }


        #region 菜单



        /// <summary>
        /// Refreshing re-runs only the button-state logic; it issues no query and leaves the loaded
        /// data unchanged.
        /// </summary>
        private void bsiItem_刷新_Click(object sender, EventArgs e)
        {
            Show_按钮状态();
        }




        /// <summary>
        /// tabControl_Click is called with a null sender and null event args, so that handler has
        /// to work without either.
        /// </summary>
        private void bsiItem_条件_Click(object sender, EventArgs e)
        {
            tabControl_Click(null, null);

            // The panel is made visible after the tab handler returns, and the later assignment
            // wins, so the condition panel ends up shown whatever the tab handler set.
            tabControlPanel_条件.Visible = true;
            // Focus is given after the panel is shown, because a control inside a hidden container
            // cannot take focus.
            combox_commonvalue.Focus();

        }














        #endregion





























        /// <summary>
        /// 按钮状态
        /// </summary>
        private void Show_按钮状态()
        {
            // Show_Button gets true when either role string equals "是". For example, 审核人 = "否" and
            // 保管人员 = "是" gives true; both "否" gives false. The test is a string comparison, so any
            // other text, such as "Y", counts as false.
            Show_Button(this, (bool_是审核人 == "是" || bool_是保管人员 == "是") ? true : false);

            

            // These three assignments come after Show_Button, so they override whatever it set on
            // these buttons: exit is always enabled, and save and edit are always disabled.
            btn_退出.Enabled = true;

            btn_保存.Enabled = false;
            btn_编辑.Enabled = false;




        }




        #region 控件设置

        /// <summary>
        /// Each helper in this region takes plain object arguments and casts them to one concrete
        /// control type. If a caller passes the wrong type, the cast throws InvalidCastException
        /// instead of silently skipping.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetShowCellToolTips(object grid, bool show)
        {
            ((DataGridView)grid).ShowCellToolTips = show;
        }

        /// <summary>
        /// Each call adds one more subscription, so calling it twice for the same grid makes the
        /// handler run twice per selection change. The handler object must be an EventHandler.
        /// </summary>
        internal static void AddSelectionChanged(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        internal static void SetDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this helper works for either.
        /// </summary>
        internal static void SetDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        internal static void SetBandVisible(object band, bool visible)
        {
            ((DataGridViewBand)band).Visible = visible;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        internal static void SetColumnToolTipText(object column, object text)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)text;
        }

        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        /// <summary>
        /// The cast targets DataGridViewTextBoxColumn, not the general column type, so passing a
        /// checkbox or combo column throws.
        /// </summary>
        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = mode;
        }

        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        internal static Color GetTransparentColor()
        {
            // Returns Color.Transparent, which controls use to show the parent's background
            // instead of painting their own.
            return Color.Transparent;
        }

        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment align)
        {
            ((Label)label).TextAlign = align;
        }

        /// <summary>
        /// Works on a DotNetBar ElementStyle, such as the one returned by GetBackgroundStyle, not
        /// on a Control.
        /// </summary>
        internal static void SetBorderBottom(object style, eStyleBorderType border)
        {
            ((ElementStyle)style).BorderBottom = border;
        }

        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetTextBoxLineColor(object textBox, Color color)
        {
            ((Frame.TextBoxLine)textBox).LineColor = color;
        }

        /// <summary>
        /// TextBoxBase covers both TextBox and RichTextBox, so either kind of box is accepted.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        /// <summary>
        /// Like AddSelectionChanged, each call adds another subscription.
        /// </summary>
        internal static void AddCurrentCellChanged(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        internal static void SetCanReorderTabs(object tabControl, bool canReorder)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = canReorder;
        }

        /// <summary>
        /// Returns the tab control's live colour scheme object, so the SetTab... helpers below
        /// change what that control draws.
        /// </summary>
        internal static object GetTabColorScheme(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).ColorScheme;
        }

        internal static void SetTabBackground(object scheme, Color color)
        {
            ((TabColorScheme)scheme).TabBackground = color;
        }

        internal static void SetTabBackground2(object scheme, Color color)
        {
            ((TabColorScheme)scheme).TabBackground2 = color;
        }

        internal static object GetTabItemBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// The blends must be passed as a BackgroundColorBlend[] array; a List or another
        /// collection type fails the cast.
        /// </summary>
        internal static void AddColorBlendRange(object collection, object blends)
        {
            ((BackgroundColorBlendCollection)collection).AddRange((BackgroundColorBlend[])blends);
        }

        internal static object GetTabItemHotBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemHotBackgroundColorBlend;
        }

        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabStyle(object tabControl, eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Returns the index at which TabsCollection.Add placed the new tab.
        /// </summary>
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((TabsCollection)tabs).Add((TabItem)tabItem);
        }

        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetItemStyleBorder(object style, eBorderType border)
        {
            ((ItemStyle)style).Border = border;
        }

        internal static void SetItemStyleBorderSide(object style, eBorderSide side)
        {
            ((ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Links a panel to its TabItem; SetAttachedControl makes the opposite link from the tab
        /// item to its control.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tabItem;
        }

        internal static void SetButtonColorTable(object button, eButtonColor colorTable)
        {
            ((ButtonX)button).ColorTable = colorTable;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetPopupItemStyle(object control, eDotNetBarStyle style)
        {
            ((PopupItemControl)control).Style = style;
        }

        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        internal static void SetDrawMode(object comboBox, DrawMode mode)
        {
            ((ComboBox)comboBox).DrawMode = mode;
        }

        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(object listControl, bool enabled)
        {
            ((ListControl)listControl).FormattingEnabled = enabled;
        }

        internal static void SetItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        internal static object GetComboItems(object comboBox)
        {
            // Casts to ComboBoxEx, while AddComboItemRange casts the returned collection to
            // ComboBox.ObjectCollection; the two are meant to be used as a pair.
            return ((ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// The values must be an object[] array; each element becomes one item shown in the combo
        /// box.
        /// </summary>
        internal static void AddComboItemRange(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        internal static void SetComboStyle(object comboBox, eDotNetBarStyle style)
        {
            ((ComboBoxEx)comboBox).Style = style;
        }

        internal static void SetComboItemText(object item, object text)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)text;
        }

        /// <summary>
        /// The helpers from here through SetOption set members of MyComboBox, so they throw on a
        /// plain ComboBox or ComboBoxEx.
        /// </summary>
        internal static void SetAddSpace(object comboBox, bool addSpace)
        {
            ((MyComboBox)comboBox).Add_Space = addSpace;
        }

        internal static void SetAllowDown(object comboBox, bool allow)
        {
            ((MyComboBox)comboBox).allowDown = allow;
        }

        internal static void SetAllowEnter(object comboBox, bool allow)
        {
            ((MyComboBox)comboBox).allowEnter = allow;
        }

        internal static void SetAllowUp(object comboBox, bool allow)
        {
            ((MyComboBox)comboBox).allowUp = allow;
        }

        internal static void SetContentType(object comboBox, EnumContentType contentType)
        {
            ((MyComboBox)comboBox).ContentType = contentType;
        }

        internal static void SetOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetChecked(object checkBox, bool isChecked)
        {
            ((CheckBox)checkBox).Checked = isChecked;
        }

        internal static void SetCheckState(object checkBox, CheckState state)
        {
            ((CheckBox)checkBox).CheckState = state;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool use)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = use;
        }

        internal static object GetBackgroundStyle(object control)
        {
            return ((BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetLableLineColor(object label, Color color)
        {
            ((Frame.MyControls.LableLine)label).LineColor = color;
        }

        /// <summary>
        /// Tells the MagicQuery control which DataGridView it works against; the settings below
        /// apply to that same control.
        /// </summary>
        internal static void SetMagicQueryGrid(object magicQuery, object grid)
        {
            ((MagicQuery)magicQuery).dgv_Using = (DataGridView)grid;
        }

        internal static void SetMagicQueryHorizontal(object magicQuery, bool horizontal)
        {
            ((MagicQuery)magicQuery).is横向 = horizontal;
        }

        internal static void SetNoShowColumns(object magicQuery, object columns)
        {
            ((MagicQuery)magicQuery).NoShowColumns = (string)columns;
        }

        /// <summary>
        /// The handler must be a MagicQuery.NewCondQueryHanlder delegate; an EventHandler fails the
        /// cast.
        /// </summary>
        internal static void AddMagicQueryHandler(object magicQuery, object handler)
        {
            ((MagicQuery)magicQuery).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder)handler;
        }

        /// <summary>
        /// The DateInterval helpers from here to SetIsHorizontal write its underscore-prefixed
        /// members directly.
        /// </summary>
        internal static void SetBeginDate(object dateInterval, DateTime date)
        {
            ((DateInterval)dateInterval)._BeginDate = date;
        }

        internal static void SetCurrentDate(object dateInterval, DateTime date)
        {
            ((DateInterval)dateInterval)._CurrentDate = date;
        }

        internal static void SetEndDate(object dateInterval, DateTime date)
        {
            ((DateInterval)dateInterval)._EndDate = date;
        }

        internal static void SetIsHorizontal(object dateInterval, bool horizontal)
        {
            ((DateInterval)dateInterval)._IsHorizontal = horizontal;
        }

        internal static void SetMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        internal static void SetMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((TabItem)tabItem).Text = (string)text;
        }

        internal static void SetVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Calls EndInit through ISupportInitialize, which in designer code follows a matching
        /// BeginInit.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, but casts the argument to the DotNetBar TabControl
        /// first.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Has the same body as ResumeControlLayout.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        /// <summary>
        /// Returns the 启用副单位 setting boxed as object, unlike Get启用有效期 and Get连锁模式, which return
        /// bool.
        /// </summary>
        internal static object Get启用副单位()
        {
            return global_Set.Is_启用副单位;
        }

        internal static bool StringNotEquals(object left, object right)
        {
            // The string != operator compares text, not references. "a" and "a" gives false, null
            // and null gives false, and null and "a" gives true; a non-string argument throws on
            // the cast.
            return (string)left != (string)right;
        }

        /// <summary>
        /// DataGridViewColumnCollection.Remove(string) throws an ArgumentException when no column
        /// has that name, so callers must be sure the column exists.
        /// </summary>
        internal static void RemoveColumn(object columns, object name)
        {
            ((DataGridViewColumnCollection)columns).Remove((string)name);
        }

        internal static bool Get启用有效期()
        {
            return global_Set.Is_启用有效期;
        }

        internal static object GetOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Asks the rights object whether the given module grants the given right; both strings are
        /// passed through unchanged.
        /// </summary>
        internal static bool HaveRight(object rights, object module, object right)
        {
            return ((os_Right)rights).HaveRight((string)module, (string)right);
        }

        internal static bool Get连锁模式()
        {
            return global_Set.is_连锁模式;
        }

        /// <summary>
        /// Makes the tool button read its saved settings through its Read_RegSetting method.
        /// </summary>
        internal static void ReadRegSetting(object toolButton)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).Read_RegSetting();
        }

        internal static int GetLimitLibID()
        {
            return global_Set.LimitLibID;
        }

        internal static void SetEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        #endregion




        public override int base_InvKind
        {
            get
            {
                // The value of an assignment expression is the value assigned, so this getter
                // always returns 1.
                return base_InvKind = 1;

            }
        }

        /// <summary>
        /// 菜单事件
        /// </summary>
        /// <param name="sender"></param>
        public override void SendCommand(object sender)
        {
            // The sender is cast to BarButtonItem, so a sender of any other type throws before the
            // switch runs; matching is by the item's Name.
            switch (((BarButtonItem)sender).Name)
            {

                // All ten names listed here fall through to one call, so input, save-as, update,
                // approving, query, approved, unaudit, print, help and exit all go to
                // baseFunction_Barbtn.
                case "barbtn_input":
                case "barbtn_saveas":
                case "barbtn_update":
                case "barbtn_approving":

                case "barbtn_query":
                case "barbtn_approved":
                case "barbtn_unaudit":

                case "barbtn_print":
                case "barbtn_help":
                case "barbtn_exit":
                    {
                        baseFunction_Barbtn(sender);
                        break;
                    }




                // Any other bar button name is ignored without an error.
                default:
                    { break; }
            }

        }


        /// <summary>
        /// 当用户通过键盘输入字符时发生
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // KeyChar carries control codes. Ctrl plus a letter gives the letter's position in the
            // alphabet (Ctrl+D = 4, Ctrl+S = 19), 13 is Enter and 27 is Esc.
            switch (e.KeyChar)
            {
                // Cases with only a break do nothing here; the key still goes on to
                // base.OnKeyPress below.
                case (char)1:            //录入
                    break;
                case (char)13:            //回车
                    // Enter becomes a Tab only when not editing; while editing, Enter passes
                    // through unchanged.
                    if (this.bool编辑 == false)
                    {
                        // Buttons, bars and MagicQuery controls keep their own Enter behaviour, so
                        // no Tab is sent from them.
                        if (ActiveControl is Button)
                            break;

                        if (ActiveControl is DevComponents.DotNetBar.Bar)
                            break;

                        if (ActiveControl is Common.MagicQuery)
                            break;

                        // If the first table of ds has any rows, Enter does not move focus. A
                        // single loaded row is enough to stop it.
                        if (ds.Tables != null && ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                                break;
                        }

                        // The same check for the condition list, which is tested for null before
                        // its tables are read.
                        if (ds_ConditionList != null && ds_ConditionList.Tables.Count > 0)
                        {
                            if (ds_ConditionList.Tables[0].Rows.Count > 0)
                                break;
                        }

                        // SendKeys queues a Tab keystroke, so focus moves to the next control in
                        // tab order once the current key has been handled.
                        SendKeys.Send("{tab}");
                    }

                    break;
                case (char)4:             //修改（ctrl + d）
                    break;
                case (char)15:            //查询（ctrl + o）
                    break;
                case (char)18:			//反审核 ctrl+r
                    break;
                case (char)19:			//保存 ctrl+s
                    break;
                case (char)20:			//审核 ctrl+t
                    break;
                case (char)21:            //设置为当前cell(ctrl +u)
                    break;
                case (char)26:            //打印(ctrl + Z)
                    break;
                case (char)27:               //退出
                    // Esc goes through the exit button's click handler with null sender and args,
                    // so that handler must not rely on either.
                    barbtn_exit_Click(null, null);
                    break;

            }
            // Runs for every key, including those handled above, because e.Handled is never set
            // here.
            base.OnKeyPress(e);
        }

































    }


}
