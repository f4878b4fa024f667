/*
 * Static helpers on the form's partial class that each take a control, style or column typed as
 * object, cast it to its concrete WinForms or DotNetBar type, and either set one property or
 * attach one event handler. A few getters hand back a nested object, such as a tab collection, a
 * row template, combo items or a text box border, as object, so that it can be passed straight
 * into the matching setter (AddTab, SetRowHeight, AddComboItems, the ElementStyle setters). Other
 * getters return SystemColors values for the cell-style colour setters. The class holds no state,
 * so calls are independent except for these getter-then-setter pairs. An argument of the wrong
 * runtime type fails at the cast with InvalidCastException, and a null target throws
 * NullReferenceException when its member is accessed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using Frame;
using Frame.MyControls;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace ItemsSetting
{
    public partial class Frm_售价管理 : FrmBaseFrame
    {
        internal static void SetControlDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// A null value casts to a null string and is assigned as is, while a non-string value
        /// throws InvalidCastException at the cast; every other (string)value setter in this class
        /// behaves the same way.
        /// </summary>
        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void SetTabSelectedFont(object tabControl, object value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)value;
        }

        /// <summary>
        /// The target must be the DotNetBar TabControl, not System.Windows.Forms.TabControl; the
        /// fully qualified cast picks the DotNetBar type because both namespaces are imported.
        /// </summary>
        internal static void SetTabSelectedIndex(object tabControl, int value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = value;
        }

        internal static void SetTabStyle(object tabControl, eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = value;
        }

        /// <summary>
        /// The value goes unchecked to Control.TabIndex, which rejects negative numbers with
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetControlTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        internal static void SetTabLayoutType(object tabControl, eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the tab collection untyped so a caller can pass it to AddTab without naming
        /// TabsCollection.
        /// </summary>
        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Expects the object from GetTabs and returns the index that Add reports for the new tab.
        /// Passing a control's tab collection from any other source fails the TabsCollection cast.
        /// </summary>
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((TabsCollection)tabs).Add((TabItem)tabItem);
        }

        internal static void SetControlPadding(object control, System.Windows.Forms.Padding value)
        {
            ((Control)control).Padding = value;
        }

        internal static void SetItemStyleBorder(object style, eBorderType value)
        {
            ((ItemStyle)style).Border = value;
        }

        internal static void SetItemStyleBorderSide(object style, eBorderSide value)
        {
            ((ItemStyle)style).BorderSide = value;
        }

        /// <summary>
        /// Links a panel to its tab item. SetTabItemAttachedControl sets the link from the tab
        /// side, and the two calls are separate.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tabItem;
        }

        /// <summary>
        /// Only a DataGridView or a subclass passes the grid cast. The same rule holds for the
        /// Check_All and dgvToolButton grid setters below.
        /// </summary>
        internal static void SetMagicQueryGrid(object query, object grid)
        {
            ((MagicQuery)query).dgv_Using = (DataGridView)grid;
        }

        internal static void SetControlFont(object control, object value)
        {
            ((Control)control).Font = (Font)value;
        }

        internal static void SetMagicQueryHorizontal(object query, bool value)
        {
            ((MagicQuery)query).is横向 = value;
        }

        internal static void SetMagicQueryHiddenColumns(object query, object value)
        {
            ((MagicQuery)query).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Each call adds another subscription with +=, so calling it twice with one handler makes
        /// the handler run twice per event. The handler must be exactly a
        /// MagicQuery.NewCondQueryHanlder; a delegate of another type with the same signature fails
        /// the cast. The same holds for every Add…Handler-style method here.
        /// </summary>
        internal static void AddMagicQueryHandler(object query, object handler)
        {
            ((MagicQuery)query).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder)handler;
        }

        internal static void SetControlAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }

        internal static void SetGridAllowAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetGridAllowDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetGridAllowOrderColumns(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToOrderColumns = value;
        }

        internal static void SetGridAllowResizeRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        internal static void SetControlAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// SystemColors values follow the user's Windows colour scheme when read, so the colours
        /// passed on to the cell-style setters are not fixed constants.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        internal static void SetCellStyleFont(object style, object value)
        {
            ((DataGridViewCellStyle)style).Font = (Font)value;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Assigns the given style object to the grid's column-header default style; build the
        /// style with the SetCellStyle* helpers first.
        /// </summary>
        internal static void SetGridColumnHeadersStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The value must be an array whose runtime type is DataGridViewColumn[] or an array of a
        /// column subtype. An object[] that merely holds columns fails the cast even though its
        /// elements are columns.
        /// </summary>
        internal static void AddGridColumns(object columns, object value)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridEditMode(object grid, DataGridViewEditMode value)
        {
            ((DataGridView)grid).EditMode = value;
        }

        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// Unlike the other grid setters, this casts to DataGridViewX. A plain DataGridView throws
        /// InvalidCastException here.
        /// </summary>
        internal static void SetGridHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the template row untyped for SetRowHeight. Changing the template affects rows
        /// the grid creates afterwards, not rows already present.
        /// </summary>
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        internal static void SetGridShowCellToolTips(object grid, bool value)
        {
            ((DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// Like the other event helpers, this attaches with += and never detaches, so repeated
        /// calls stack duplicate subscriptions.
        /// </summary>
        internal static void AddGridCellValidating(object grid, object handler)
        {
            ((DataGridView)grid).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        internal static void AddGridCellValueChanged(object grid, object handler)
        {
            ((DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddGridDataError(object grid, object handler)
        {
            ((DataGridView)grid).DataError += (DataGridViewDataErrorEventHandler)handler;
        }

        internal static void AddControlKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        internal static void SetControlAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        internal static void SetControlAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        internal static void SetButtonColorTable(object button, eButtonColor value)
        {
            ((ButtonX)button).ColorTable = value;
        }

        /// <summary>
        /// Casts to PopupItemControl, so this works for any control derived from it, not only one
        /// button class.
        /// </summary>
        internal static void SetPopupItemStyle(object control, eDotNetBarStyle value)
        {
            ((PopupItemControl)control).Style = value;
        }

        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetCheckAllColumnName(object checkAll, object value)
        {
            ((Check_All)checkAll).dgv_ColumnName = (string)value;
        }

        internal static void SetCheckAllGrid(object checkAll, object grid)
        {
            ((Check_All)checkAll).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// Accepts any WinForms ButtonBase; SetButtonColorTable above needs a ButtonX instead.
        /// </summary>
        internal static void SetButtonUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// The TextNumBox setters below require the target to be a TextNumBox; a TextBoxX passed
        /// here fails the cast.
        /// </summary>
        internal static void SetNumBoxAllowDown(object box, bool value)
        {
            ((TextNumBox)box).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object box, bool value)
        {
            ((TextNumBox)box).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object box, bool value)
        {
            ((TextNumBox)box).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object box, bool value)
        {
            ((TextNumBox)box).allowUp = value;
        }

        /// <summary>
        /// Returns the border untyped. The ElementStyle setters below cast their style argument to
        /// ElementStyle, so this value works with them only when it is of that type.
        /// </summary>
        internal static object GetTextBoxBorder(object box)
        {
            return ((TextBoxX)box).Border;
        }

        internal static void SetElementStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = (string)value;
        }

        internal static void SetNumBoxDecimalPlaces(object box, int value)
        {
            ((TextNumBox)box).DecimalPlaces = value;
        }

        internal static void SetTextBoxFocusHighlight(object box, bool value)
        {
            ((TextBoxX)box).FocusHighlightEnabled = value;
        }

        internal static void SetNumBoxCharInput(object box, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)box).Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(object box, TextNumBox.enumInputType value)
        {
            ((TextNumBox)box).InputType = value;
        }

        /// <summary>
        /// Casts to TextBoxBase, so any WinForms-derived text box works. A negative length makes
        /// the MaxLength setter throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTextBoxMaxLength(object box, int value)
        {
            ((TextBoxBase)box).MaxLength = value;
        }

        internal static void SetControlImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        internal static void SetListDisplayMember(object list, object value)
        {
            ((ListControl)list).DisplayMember = (string)value;
        }

        internal static void SetComboDrawMode(object combo, DrawMode value)
        {
            ((ComboBox)combo).DrawMode = value;
        }

        internal static void SetComboDropDownStyle(object combo, ComboBoxStyle value)
        {
            ((ComboBox)combo).DropDownStyle = value;
        }

        internal static void SetListFormattingEnabled(object list, bool value)
        {
            ((ListControl)list).FormattingEnabled = value;
        }

        /// <summary>
        /// ComboBox.ItemHeight rejects values below one with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetComboItemHeight(object combo, int value)
        {
            ((ComboBox)combo).ItemHeight = value;
        }

        /// <summary>
        /// Casts the combo to ComboBoxEx, while AddComboItems only needs a
        /// ComboBox.ObjectCollection. The pair therefore works only for ComboBoxEx instances.
        /// </summary>
        internal static object GetComboItems(object combo)
        {
            return ((ComboBoxEx)combo).Items;
        }

        /// <summary>
        /// Array covariance lets a string[] pass the object[] cast, so new[] { "a", "b" } adds two
        /// items. An int[] is not an object[] and throws InvalidCastException.
        /// </summary>
        internal static void AddComboItems(object items, object value)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])value);
        }

        internal static void SetComboStyle(object combo, eDotNetBarStyle value)
        {
            ((ComboBoxEx)combo).Style = value;
        }

        /// <summary>
        /// Targets an ElementStyle, for example the object from GetTextBoxBorder when that is one.
        /// The bottom border's type, colour and width are set by three separate calls.
        /// </summary>
        internal static void SetElementStyleBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        internal static void SetElementStyleBorderBottomColor(object style, Color value)
        {
            ((ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetElementStyleBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        internal static void SetTextBoxLineColor(object box, Color value)
        {
            ((TextBoxLine)box).LineColor = value;
        }

        /// <summary>
        /// The dgvToolButton setters require that exact control type. The grid, caption, header and
        /// end text are assigned independently, and nothing here checks that they were all set.
        /// </summary>
        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        internal static void SetToolButtonExcelCaption(object button, object value)
        {
            ((dgvToolButton)button).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonExcelAndPrint(object button, bool value)
        {
            ((dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object button, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)button).menuLocation = value;
        }

        internal static void SetToolButtonEndText(object button, object value)
        {
            ((dgvToolButton)button).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object button, object value)
        {
            ((dgvToolButton)button).TheHeaderText = (string)value;
        }

        internal static void SetGoodsTreeEditable(object tree, bool value)
        {
            ((GoodsTree)tree).canEditTree = value;
        }

        internal static void SetTreeHideSelection(object tree, bool value)
        {
            ((TreeView)tree).HideSelection = value;
        }

        /// <summary>
        /// TreeView.ItemHeight throws ArgumentOutOfRangeException for values below one.
        /// </summary>
        internal static void SetTreeItemHeight(object tree, int value)
        {
            ((TreeView)tree).ItemHeight = value;
        }

        internal static void AddTreeAfterSelect(object tree, object handler)
        {
            ((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
        }

        /// <summary>
        /// Sets the tab-to-panel link from the tab side; pair it with SetPanelTabItem so both ends
        /// refer to each other.
        /// </summary>
        internal static void SetTabItemAttachedControl(object tabItem, object control)
        {
            ((TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object value)
        {
            ((TabItem)tabItem).Name = (string)value;
        }

        internal static void SetTabItemText(object tabItem, object value)
        {
            ((TabItem)tabItem).Text = (string)value;
        }

        /// <summary>
        /// The value stays untyped with no cast, so any object, including null or a boxed number,
        /// becomes the value the check box column treats as unchecked.
        /// </summary>
        internal static void SetCheckBoxColumnFalseValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).FalseValue = value;
        }

        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        /// <summary>
        /// Sets the column's Name, which is separate from the display text set by
        /// SetColumnHeaderText; one does not update the other.
        /// </summary>
        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }
    }
}
