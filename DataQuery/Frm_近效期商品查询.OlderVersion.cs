/*
 * Sets the date limits on a query form's two date pickers when the form is built, then provides a
 * large set of static wrappers that each assign one property, read one colour or attach one event
 * handler on a WinForms, DotNetBar or Frame control. The wrappers keep no state of their own and
 * do not call each other, so each call stands alone. Their effects do depend on order, because a
 * later assignment replaces an earlier one and a handler attached after a property change does not
 * see that change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DataQuery
{
    public partial class Frm_近效期商品查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Controls are created by InitializeComponent, so the date limits can only be set after it
        /// runs.
        /// </summary>
        public Frm_近效期商品查询()
        {
            InitializeComponent();
            //小于今天日期
            this.dtpStartDate.maxValue = O_OঌCOMMON.t今天日;
            // The end date must lie at least three months past today. AddMonths keeps the day of
            // month where it can and clamps it otherwise, so a today of Nov 30 gives Feb 28, or
            // Feb 29 in a leap year.
            this.dtpEndDate.minValue = O_OঌCOMMON.t今天日.AddMonths(3);
            // This must follow the line above, because it reads the minimum just set. The picker
            // then opens on the earliest end date allowed instead of an older default.
            this.dtpEndDate.Value = this.dtpEndDate.minValue;
        }

        /// <summary>
        /// Each wrapper below is marked NoInlining, so the JIT never folds it into its caller and
        /// it stays a separate frame in stack traces. None of them checks its first argument, so a
        /// null target throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(Frame.MyControls.dgvToolButton button, string text)
        {
            button.TheEndText = text;
        }

        /// <summary>
        /// This is the counterpart of SetTheEndText for TheHeaderText, and the string is assigned
        /// exactly as given, including null or empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(Frame.MyControls.dgvToolButton button, string text)
        {
            button.TheHeaderText = text;
        }

        /// <summary>
        /// With false the grid shows no trailing new-row placeholder, so Rows.Count equals the
        /// number of data rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(DataGridView grid, bool value)
        {
            // With true, a data-bound grid appends the placeholder only when the bound list itself
            // allows adding rows.
            grid.AllowUserToAddRows = value;
        }

        /// <summary>
        /// With true, the user can drag headers to reorder columns. This changes DisplayIndex only,
        /// so Columns[i] and lookups by Name still find the same columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(DataGridView grid, bool value)
        {
            grid.AllowUserToOrderColumns = value;
        }

        /// <summary>
        /// Color.Empty marks the back colour as unset, so it is inherited from the next style up
        /// the chain, ending at the grid's DefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(DataGridViewCellStyle style, Color color)
        {
            style.BackColor = color;
        }

        /// <summary>
        /// This style applies to rows with odd indexes (the second, fourth and so on). Values it
        /// sets override DefaultCellStyle, and values it leaves empty fall back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.AlternatingRowsDefaultCellStyle = style;
        }

        /// <summary>
        /// NotSet leaves the alignment to be inherited. Any other value places content inside the
        /// cell, for example MiddleRight to line up numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment alignment)
        {
            style.Alignment = alignment;
        }

        /// <summary>
        /// SystemColors values follow the current Windows colour scheme rather than fixed RGB
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// A null font means the style inherits its font, ending at the grid's own Font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(DataGridViewCellStyle style, Font font)
        {
            style.Font = font;
        }

        /// <summary>
        /// This is the default colour for text in a window's client area under the current colour
        /// scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(DataGridViewCellStyle style, Color color)
        {
            style.ForeColor = color;
        }

        /// <summary>
        /// This is the background Windows uses for selected items. It is paired with
        /// GetHighlightTextColor so that selected text stays readable under any scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// This colour is used only for selected cells, and the normal BackColor applies again once
        /// the selection moves away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionForeColor = color;
        }

        /// <summary>
        /// True wraps text onto several lines inside the cell. Rows grow to show the extra lines
        /// only if the grid's row auto-size mode allows it, so otherwise those lines are clipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(DataGridViewCellStyle style, DataGridViewTriState mode)
        {
            style.WrapMode = mode;
        }

        /// <summary>
        /// Header cells take their style from here, not from DefaultCellStyle. While
        /// EnableHeadersVisualStyles is true, the visual-styles renderer can override the colours
        /// set here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        /// <summary>
        /// AutoSize fits the header row to its content, EnableResizing lets the user drag its
        /// height and DisableResizing keeps it fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// A column can belong to only one DataGridView, so columns already added to a grid cannot
        /// be passed again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] range)
        {
            // Columns are appended in array order, so the order of the array becomes the initial
            // display order.
            columns.AddRange(range);
        }

        /// <summary>
        /// This is the background of a window's client area and is the usual colour for editable
        /// cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// This is the root of the grid's style inheritance, and column, row and cell styles
        /// override only the values they set themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        /// <summary>
        /// This sets the colour of the lines drawn between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(DataGridView grid, Color color)
        {
            grid.GridColor = color;
        }

        /// <summary>
        /// This property exists only on the DotNetBar grid, so this wrapper takes a DataGridViewX
        /// instead of the plain DataGridView the other wrappers accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(DevComponents.DotNetBar.Controls.DataGridViewX grid, bool value)
        {
            grid.HighlightSelectedColumnHeaders = value;
        }

        /// <summary>
        /// True blocks editing in every cell whatever the column and cell ReadOnly settings are.
        /// Setting it back to false lets those settings apply again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(DataGridView grid, bool value)
        {
            grid.ReadOnly = value;
        }

        /// <summary>
        /// DataGridView accepts row header widths from 4 to 32768 only and throws
        /// ArgumentOutOfRangeException outside that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        /// <summary>
        /// New rows are cloned from this template, so changes to it affect only rows created
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        /// <summary>
        /// A height below the row's MinimumHeight throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        /// <summary>
        /// FullColumnSelect and ColumnHeaderSelect throw InvalidOperationException while any column
        /// has automatic sort mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        /// <summary>
        /// With true, the grid shows a cell's ToolTipText, or its full value when the text does not
        /// fit, and also shows header tooltips from each column's ToolTipText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(DataGridView grid, bool value)
        {
            grid.ShowCellToolTips = value;
        }

        /// <summary>
        /// This binds the column to a member of the grid's data source by name. A name that matches
        /// no member leaves the cells empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(DataGridViewColumn column, string name)
        {
            column.DataPropertyName = name;
        }

        /// <summary>
        /// An empty format makes cells show the value's plain ToString text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string format)
        {
            // A .NET format string is applied to the cell value, so "N2" shows 1234.5 as 1,234.50
            // under a culture that groups thousands with commas.
            style.Format = format;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this one wrapper serves
        /// either. For a column, the cell's own Style and any row styles take precedence over what
        /// is set here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        /// <summary>
        /// Only the caption changes. The column's Name, which Columns lookups use, and its
        /// DataPropertyName binding stay as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(DataGridViewColumn column, string text)
        {
            column.HeaderText = text;
        }

        /// <summary>
        /// Columns["..."] lookups use Name, not HeaderText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            // This works on a row or a column, but it has no effect while the whole grid is
            // read-only.
            band.ReadOnly = value;
        }

        /// <summary>
        /// The text appears on hover over the column header, and only while ShowCellToolTips is
        /// true on the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(DataGridViewColumn column, string text)
        {
            column.ToolTipText = text;
        }

        /// <summary>
        /// A hidden column keeps its data, and its cells can still be read through Columns and
        /// Rows. It is only left out of the display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(DataGridViewBand band, bool value)
        {
            band.Visible = value;
        }

        /// <summary>
        /// A width below the column's MinimumWidth throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(Control control, bool value)
        {
            // For a Label, true sizes the control to its text, which overrides any width set
            // elsewhere. It must be false for TextAlign to move text within a fixed box.
            control.AutoSize = value;
        }

        /// <summary>
        /// Transparent is accepted as a BackColor only by controls whose style supports it. Other
        /// controls throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(Control control, Color color)
        {
            // Color.Empty resets the control so that it inherits its parent's back colour again.
            control.BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(Label label, ContentAlignment alignment)
        {
            // This positions the text within the label's bounds. With AutoSize on, the bounds hug
            // the text, so the alignment shows little visible effect.
            label.TextAlign = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ElementStyle GetTextBoxBorder(DevComponents.DotNetBar.Controls.TextBoxX textBox)
        {
            // This hands back the TextBoxX's Border style, so the SetBorder wrappers below can
            // adjust its bottom edge.
            return textBox.Border;
        }

        /// <summary>
        /// The type, colour and width of the bottom edge are separate properties, and each one is
        /// set by its own wrapper here and below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType type)
        {
            style.BorderBottom = type;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(DevComponents.DotNetBar.ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(DevComponents.DotNetBar.ElementStyle style, string styleClass)
        {
            style.Class = styleClass;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(Frame.TextBoxLine textBox, Color color)
        {
            textBox.LineColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(TextBoxBase textBox, bool value)
        {
            // This accepts any TextBoxBase, so TextBox and RichTextBox both work. A read-only box
            // still lets the user select and copy its text.
            textBox.ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioButtonTabStop(RadioButton radioButton, bool value)
        {
            // With false, Tab does not stop on this button, and it can still be reached with the
            // arrow keys inside its group.
            radioButton.TabStop = value;
        }

        /// <summary>
        /// While this is true and visual styles are on, the button ignores its BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(Common.DateInterval interval, DateTime date)
        {
            interval._CurrentDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(Common.DateInterval interval, bool value)
        {
            interval._IsHorizontal = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(Control control, Font font)
        {
            // Child controls with no Font of their own inherit this one, so setting it on a
            // container changes the font of everything inside it.
            control.Font = font;
        }

        /// <summary>
        /// Size.Empty, or a zero dimension, means that dimension has no maximum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(Control control, Size size)
        {
            control.MaximumSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(Control control, Size size)
        {
            // A minimum larger than the current size makes the control grow to it at once, and
            // Size.Empty means no minimum.
            control.MinimumSize = size;
        }

        /// <summary>
        /// A change raises CheckedChanged, and only handlers already attached see it. Checking one
        /// auto-check button also clears the others in the same container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioButtonChecked(RadioButton radioButton, bool value)
        {
            radioButton.Checked = value;
        }

        /// <summary>
        /// Each call adds another subscription, so adding the same handler twice makes it run twice
        /// per change. The same holds for the other Add handler wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(RadioButton radioButton, EventHandler handler)
        {
            radioButton.CheckedChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(DevComponents.Editors.NumericInputBase input, bool value)
        {
            input.AllowEmptyState = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoOverwrite(DevComponents.Editors.NumericInputBase input, bool value)
        {
            input.AutoOverwrite = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ElementStyle GetInputBackgroundStyle(DevComponents.Editors.VisualControlBase input)
        {
            // VisualControlBase is the common base of the DotNetBar input editors, so this one
            // getter serves any of them.
            return input.BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.Editors.InputButtonSettings GetButtonFreeText(DevComponents.Editors.NumericInputBase input)
        {
            return input.ButtonFreeText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(DevComponents.Editors.InputButtonSettings settings, DevComponents.DotNetBar.eShortcut shortcut)
        {
            settings.Shortcut = shortcut;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputFocusHighlightEnabled(DevComponents.Editors.VisualControlBase input, bool value)
        {
            input.FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntegerMaxValue(DevComponents.Editors.IntegerInput input, int value)
        {
            input.MaxValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntegerMinValue(DevComponents.Editors.IntegerInput input, int value)
        {
            input.MinValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowUpDown(DevComponents.Editors.NumericInputBase input, bool value)
        {
            input.ShowUpDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntegerValue(DevComponents.Editors.IntegerInput input, int value)
        {
            input.Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryGrid(Common.MagicQuery query, DataGridView grid)
        {
            query.dgv_Using = grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryHorizontal(Common.MagicQuery query, bool value)
        {
            query.is横向 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(Common.MagicQuery query, string columns)
        {
            query.NoShowColumns = columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryHandler(Common.MagicQuery query, Common.MagicQuery.NewCondQueryHanlder handler)
        {
            query.MagicQuery查询事件 += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupBoxTabStop(GroupBox groupBox, bool value)
        {
            groupBox.TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(DevComponents.DotNetBar.TabControl tabControl, bool value)
        {
            tabControl.CanReorderTabs = value;
        }

        /// <summary>
        /// Dock and Anchor exclude each other, so setting Dock replaces any anchoring.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(Control control, DockStyle dock)
        {
            control.Dock = dock;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(DevComponents.DotNetBar.TabControl tabControl, Font font)
        {
            tabControl.SelectedTabFont = font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(DevComponents.DotNetBar.TabControl tabControl, int index)
        {
            // The index is a position in the collection returned by GetTabs, so it refers to tabs
            // already added there with AddTab.
            tabControl.SelectedTabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(DevComponents.DotNetBar.TabControl tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            tabControl.Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(DevComponents.DotNetBar.TabControl tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            tabControl.TabLayoutType = layoutType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.TabsCollection GetTabs(DevComponents.DotNetBar.TabControl tabControl)
        {
            return tabControl.Tabs;
        }

        /// <summary>
        /// The returned value is the index the tab received in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(DevComponents.DotNetBar.TabsCollection tabs, DevComponents.DotNetBar.TabItem tab)
        {
            return tabs.Add(tab);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChanged(DevComponents.DotNetBar.TabControl tabControl, DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler handler)
        {
            tabControl.SelectedTabChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(Control control, Padding padding)
        {
            // This is the space between the control's edge and its content. Docked children fill
            // only the area left inside the padding.
            control.Padding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(DevComponents.DotNetBar.ItemStyle style, DevComponents.DotNetBar.eBorderType border)
        {
            style.Border = border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(DevComponents.DotNetBar.ItemStyle style, DevComponents.DotNetBar.eBorderSide side)
        {
            style.BorderSide = side;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(DevComponents.DotNetBar.TabControlPanel panel, DevComponents.DotNetBar.TabItem tab)
        {
            panel.TabItem = tab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(DevComponents.DotNetBar.PanelEx panel, Color color)
        {
            panel.CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(DevComponents.DotNetBar.PanelEx panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ElementStyle GetItemBackgroundStyle(DevComponents.DotNetBar.BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(Frame.MyControls.LableLine label, Color color)
        {
            label.LineColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(Splitter splitter, bool value)
        {
            // A Splitter is dragged with the mouse, and false keeps keyboard focus from stopping
            // on it when the user presses Tab.
            splitter.TabStop = value;
        }

        /// <summary>
        /// With false the selected node stays highlighted after the tree loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(TreeView treeView, bool value)
        {
            treeView.HideSelection = value;
        }

        /// <summary>
        /// The tree accepts item heights from 1 to Int16.MaxValue and throws
        /// ArgumentOutOfRangeException outside that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(TreeView treeView, int height)
        {
            treeView.ItemHeight = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelect(TreeView treeView, TreeViewEventHandler handler)
        {
            // AfterSelect fires after SelectedNode changes, including changes made in code. In
            // that case e.Action is Unknown instead of ByMouse or ByKeyboard.
            treeView.AfterSelect += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(Frame.TextNumBox textBox, bool value)
        {
            textBox.allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(Frame.TextNumBox textBox, bool value)
        {
            textBox.allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(Frame.TextNumBox textBox, bool value)
        {
            textBox.AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(Frame.TextNumBox textBox, bool value)
        {
            textBox.allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(Frame.TextNumBox textBox, int places)
        {
            textBox.DecimalPlaces = places;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxFocusHighlightEnabled(DevComponents.DotNetBar.Controls.TextBoxX textBox, bool value)
        {
            textBox.FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(Control control, ImeMode mode)
        {
            // This sets the input method editor state when the control gets focus. For example,
            // Disable stops IME composition so that only directly typed characters arrive.
            control.ImeMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCharacterInputMode(Frame.TextNumBox textBox, Frame.TextNumBox.enum_字符输入控制 mode)
        {
            textBox.Input_字符输入控制 = mode;
        }
    }
}
