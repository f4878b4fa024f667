/*
 * Static one-step helpers for this form: each takes its target as object, casts it to a concrete
 * control, style, collection or resource type, and then sets a property, reads a value, adds an
 * event handler or calls a layout method. Getters such as the column collection, row template,
 * background style and text box border return sub-objects as object so they can go straight into a
 * matching setter, for example GetGridColumns followed by AddColumnRange. The helpers keep no
 * state; all state lives in the objects they touch. Each is marked NoInlining, so the JIT keeps it
 * as a separate call. A target of the wrong type throws InvalidCastException, and a null target
 * throws NullReferenceException when its member is reached.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Frame.MyControls;
using System.Drawing;
using DevComponents.DotNetBar;
using Common;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Finance
{
    /// <summary>
    /// 账目记录
    /// </summary>
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Sets where content sits inside cells that use this style; NotSet leaves the choice to
        /// the style it inherits from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// Color.Empty counts as unset on a DataGridViewCellStyle, so passing it lets the inherited
        /// back colour show through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// A null font leaves the style without its own font, so the inherited one applies; any
        /// object that is not a Font throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        /// <summary>
        /// SystemColors values are read at call time, so the result follows the user's current
        /// Windows colour scheme rather than a fixed colour; the same holds for every SystemColors
        /// getter in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        /// <summary>
        /// Returns the system background colour for selected items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// SelectionBackColor is painted instead of BackColor while a cell using this style is
        /// selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        /// <summary>
        /// Returns the system colour for text drawn on a selection background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        /// <summary>
        /// True lets long text break over several lines when the row is tall enough, False keeps it
        /// on one line, and NotSet defers to the inherited style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Sets the style used by column header cells unless a header cell's own style overrides
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// AutoSize makes the header height follow its content, EnableResizing lets the user drag
        /// it, and DisableResizing fixes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's own column collection, typed as object, for use with AddColumnRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Columns are appended in array order, which sets their starting left-to-right order; a
        /// null array or a column already owned by a grid makes AddRange throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object items)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])items);
        }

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
        /// Sets the grid-wide base style that column, row and cell styles inherit from and
        /// override.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// GridColor is the colour of the lines drawn between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// With false, the user can select only one cell, row or column at a time, depending on
        /// SelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// True blocks editing of every cell whatever the column and row settings; with false,
        /// SetBandReadOnly can still lock single columns or rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// Width in pixels of the row header column; the grid rejects values below 4 or above 32768
        /// with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the template that rows added later are built from, so a height set through
        /// SetRowHeight on it affects only rows added afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Sets the row height in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// FullColumnSelect and ColumnHeaderSelect throw InvalidOperationException while any column
        /// has SortMode Automatic; FullRowSelect makes a click select the whole row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Turns on the tool tips for cells and column headers, including the text from
        /// SetColumnToolTipText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object grid, bool value)
        {
            ((DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// Each call adds another subscription, so registering the same handler twice makes it run
        /// twice per change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddVisibleChangedHandler(object control, object handler)
        {
            ((Control)control).VisibleChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Binds the column to the bound data source's property or field of this name; null or an
        /// empty string leaves the column unbound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        /// <summary>
        /// Sets the .NET format string used to display cell values; for example "N2" shows 1234.5
        /// as 1,234.50 under an English culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the common base of rows and columns, so band may be either; the
        /// style applies to all of that band's cells unless a cell overrides it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Sets only the caption shown to the user; SetColumnName sets the key used for lookups by
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        /// <summary>
        /// Name is the key used by Columns["name"] lookups, separate from the header caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// Locks or unlocks one column or row; false has no effect while the grid itself is
        /// read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// A hidden column or row keeps its data and binding and is just not drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// Sets the header tool tip, shown only when the grid's ShowCellToolTips is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object column, object value)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)value;
        }

        /// <summary>
        /// NullValue is what cells display when their value is null or DBNull.Value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        /// <summary>
        /// Width is in pixels; a value below the column's MinimumWidth throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// NotSet makes the band follow the grid's AllowUserToResizeColumns or
        /// AllowUserToResizeRows setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        /// <summary>
        /// ButtonBase covers Button, CheckBox and RadioButton; true draws the visual-style
        /// background in place of BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// CheckedChanged fires on every change to Checked, whether the user or code makes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckBoxCheckedChangedHandler(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the DevComponents control's BackgroundStyle object so its properties can be set
        /// by other helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            return ((BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// SplitterDistance must lie between Panel1MinSize and the container's size minus
        /// Panel2MinSize; otherwise an exception is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterDistance(object container, int value)
        {
            ((SplitContainer)container).SplitterDistance = value;
        }

        /// <summary>
        /// False keeps the selected node highlighted after the tree loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHideSelection(object tree, bool value)
        {
            ((TreeView)tree).HideSelection = value;
        }

        /// <summary>
        /// HotTracking makes node labels look like hyperlinks under the mouse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHotTracking(object tree, bool value)
        {
            ((TreeView)tree).HotTracking = value;
        }

        /// <summary>
        /// Default image index for nodes, into the list set by SetTreeImageList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeImageIndex(object tree, int value)
        {
            ((TreeView)tree).ImageIndex = value;
        }

        /// <summary>
        /// Sets the image list that ImageIndex and SelectedImageIndex refer to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeImageList(object tree, object imageList)
        {
            ((TreeView)tree).ImageList = (ImageList)imageList;
        }

        /// <summary>
        /// Height in pixels of each node row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object tree, int value)
        {
            ((TreeView)tree).ItemHeight = value;
        }

        /// <summary>
        /// Image shown for the node that is selected, as an index into the same list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeSelectedImageIndex(object tree, int value)
        {
            ((TreeView)tree).SelectedImageIndex = value;
        }

        /// <summary>
        /// Shows each node's ToolTipText when the mouse rests on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeShowNodeToolTips(object tree, bool value)
        {
            ((TreeView)tree).ShowNodeToolTips = value;
        }

        /// <summary>
        /// AfterSelect fires once the selection has changed, and its event argument carries the new
        /// node and what caused the change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelectHandler(object tree, object handler)
        {
            ((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
        }

        /// <summary>
        /// Sets the bits per pixel used to store the list's images.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListColorDepth(object imageList, ColorDepth value)
        {
            ((ImageList)imageList).ColorDepth = value;
        }

        /// <summary>
        /// Images in the list are drawn at this size; each side must be from 1 to 256 pixels or
        /// ArgumentOutOfRangeException is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListImageSize(object imageList, Size value)
        {
            ((ImageList)imageList).ImageSize = value;
        }

        /// <summary>
        /// Pixels of this colour are drawn as transparent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object imageList, Color value)
        {
            ((ImageList)imageList).TransparentColor = value;
        }

        /// <summary>
        /// The dgvToolButton helpers from here on write their members directly; string arguments
        /// are cast with (string), so null passes through as null, and any other type throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).ExcelCaption = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object toolButton, bool value)
        {
            ((dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object toolButton, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)toolButton).menuLocation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).NoShowColumns = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).TheEndText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object toolButton, object value)
        {
            ((dgvToolButton)toolButton).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Returns the TextBoxX Border object; SetBorderBottom and the two helpers after it cast
        /// such an object to ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        /// <summary>
        /// Sets the kind of line drawn along the bottom edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        /// <summary>
        /// Sets the colour of the bottom border line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, Color value)
        {
            ((ElementStyle)style).BorderBottomColor = value;
        }

        /// <summary>
        /// Sets the width of the bottom border line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        /// <summary>
        /// Sets LineColor on a Frame.TextBoxLine.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object textBox, Color value)
        {
            ((Frame.TextBoxLine)textBox).LineColor = value;
        }

        /// <summary>
        /// TextBoxBase covers TextBox and RichTextBox; read-only text can still be selected and
        /// copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// Assigns the _CurrentDate field of the DateInterval directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalCurrentDate(object interval, DateTime value)
        {
            ((DateInterval)interval)._CurrentDate = value;
        }

        /// <summary>
        /// Assigns the _IsHorizontal field of the DateInterval directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalHorizontal(object interval, bool value)
        {
            ((DateInterval)interval)._IsHorizontal = value;
        }

        /// <summary>
        /// Size(0, 0) means no upper limit on either side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object control, Size value)
        {
            ((Control)control).MaximumSize = value;
        }

        /// <summary>
        /// Size(0, 0) means no lower limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        /// <summary>
        /// The attached control is the panel shown while this tab is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAttachedControl(object tab, object control)
        {
            ((TabItem)tab).AttachedControl = (Control)control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabName(object tab, object value)
        {
            ((TabItem)tab).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabText(object tab, object value)
        {
            ((TabItem)tab).Text = (string)value;
        }

        /// <summary>
        /// For odd-indexed rows this style sits between RowsDefaultCellStyle and a row's own style;
        /// the full inheritance order, from weakest, is grid DefaultCellStyle, column
        /// DefaultCellStyle, RowsDefaultCellStyle, AlternatingRowsDefaultCellStyle, row Style, cell
        /// Style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Sets the style used by row header cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Applies to all rows and overrides column and grid defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object scheme, Color value)
        {
            ((TabColorScheme)scheme).TabBackground = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object scheme, Color value)
        {
            ((TabColorScheme)scheme).TabBackground2 = value;
        }

        /// <summary>
        /// Returns the colour blend used for the selected tab's background, typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChangedHandler(object tabControl, object handler)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)handler;
        }

        /// <summary>
        /// In a group, CheckedChanged fires for both the button being checked and the one being
        /// unchecked, so a handler shared by the group runs twice per switch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRadioButtonCheckedChangedHandler(object radioButton, object handler)
        {
            ((RadioButton)radioButton).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Sets whether the radio button takes part in Tab key navigation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioButtonTabStop(object radioButton, bool value)
        {
            ((RadioButton)radioButton).TabStop = value;
        }

        /// <summary>
        /// GetString looks up the name for the current UI culture, returns null when no resource
        /// has that name, and throws ArgumentNullException for a null name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(object resources, object name)
        {
            return ((ResourceManager)resources).GetString((string)name);
        }

        /// <summary>
        /// Lets the LabelX text break over several lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelWordWrap(object label, bool value)
        {
            ((LabelX)label).WordWrap = value;
        }

        /// <summary>
        /// Appends the items in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form ends up larger than
        /// this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        /// <summary>
        /// Name is the key used when looking up the control in its parent's Controls collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// Load runs before the form is first displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Shown runs after the form is first displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// SizeChanged fires whenever the control's Size changes, including changes from layout or
        /// docking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSizeChangedHandler(object control, object handler)
        {
            ((Control)control).SizeChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the control's child collection, for use with SetChildIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Changes z-order, where index 0 is in front; docked controls are laid out from the
        /// highest index down, so this also decides which one claims space first, and a child not
        /// in the collection throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// Ends a SuspendLayout block; true also applies the layout requests held back while
        /// suspended, and false leaves them pending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces an immediate layout pass of the control and its children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Closes a BeginInit batch so the component applies the settings made during
        /// initialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Ends a SuspendLayout block on a DevComponents TabControl, so any other argument type
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends a SuspendLayout block on any Control, in the same way as ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeChildLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
