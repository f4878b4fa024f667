/*
 * Static one-line adapters for a WinForms form, each taking its target as object, casting it to a
 * Windows Forms, DevComponents DotNetBar or application control type, and then setting one
 * property, subscribing one handler, running one layout or initialization call, or returning a
 * system color or a sub-object. The methods share no state and none calls another, so they can be
 * called in any order; only the layout calls at the end have an order that matters. Because every
 * target is typed object, passing the wrong kind of object compiles but throws
 * InvalidCastException at the cast. A null target passes the cast and then throws
 * NullReferenceException at the member access. NoInlining keeps each adapter as its own stack
 * frame, so a failing cast is reported inside the adapter named after the property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Finance
{
    public partial class FrmQ_往来记录_应收
    {
        /// <summary>
        /// Turns the blank new-row line at the bottom of a grid on or off. With false, users cannot
        /// append rows through the grid, though code still can.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AllowUserToAddRows = i;
        }
        /// <summary>
        /// With false, the Delete key no longer removes selected rows. Rows can still be removed
        /// from code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AllowUserToDeleteRows = i;
        }
        /// <summary>
        /// Works on any DataGridViewCellStyle, whether it is a grid default, a header style or a
        /// column style. The change shows on whichever cells inherit that style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = i;
        }
        /// <summary>
        /// A null i casts without error and clears the style's font. A non-null i that is not a
        /// Font throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Font = (System.Drawing.Font)i;
        }
        /// <summary>
        /// SystemColors values follow the user's current Windows color scheme, so the color
        /// returned here can differ from one machine to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }
        /// <summary>
        /// Sets the text color of cells that are not selected. Selected cells use
        /// SelectionForeColor instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = i;
        }
        /// <summary>
        /// Returns the current system selection background color, for use with
        /// SetCellStyleSelectionBackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }
        /// <summary>
        /// Selected cells are painted with this background instead of BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = i;
        }
        /// <summary>
        /// Returns the system text color for selected items, the partner of GetHighlightColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }
        /// <summary>
        /// Sets the text color of selected cells, the partner of SetCellStyleSelectionBackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = i;
        }
        /// <summary>
        /// True lets long text wrap onto more lines, which matters when the row or header height
        /// allows it. NotSet makes the style inherit the wrap mode from its parent style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, System.Windows.Forms.DataGridViewTriState i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = i;
        }
        /// <summary>
        /// Assigns a whole style object to the grid's column headers. Properties left unset on that
        /// style are still inherited from the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
        }
        /// <summary>
        /// The height is kept only while ColumnHeadersHeightSizeMode allows manual sizing. Under
        /// AutoSize the grid computes the header height itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeight = i;
        }
        /// <summary>
        /// Decides whether SetColumnHeadersHeight has any lasting effect. For example, with
        /// DisableResizing a height of 30 stays fixed at 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = i;
        }
        /// <summary>
        /// e must be the grid's Columns collection, not the grid itself, and i must be a
        /// DataGridViewColumn array. The columns are added in array order, which sets their initial
        /// left-to-right order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])i);
        }
        /// <summary>
        /// Returns the system window background color, the usual background for grid cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Returns the system text color for controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }
        /// <summary>
        /// The grid's DefaultCellStyle is the base style that rows, columns and cells inherit from,
        /// unless a more specific style sets the same property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
        }
        /// <summary>
        /// Sets the color of the lines drawn between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridView)e).GridColor = i;
        }
        /// <summary>
        /// Unlike the other grid setters, this one casts to the DotNetBar DataGridViewX. A plain
        /// DataGridView passed here throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object e, bool i)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)e).HighlightSelectedColumnHeaders = i;
        }
        /// <summary>
        /// False limits selection to one cell, row or column at a time, depending on SelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).MultiSelect = i;
        }
        /// <summary>
        /// Makes the whole grid read-only. SetBandReadOnly works on single rows or columns instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).ReadOnly = i;
        }
        /// <summary>
        /// Hides or shows the selector column at the left edge. While it is hidden,
        /// SetRowHeadersWidth has no visible effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersVisible(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).RowHeadersVisible = i;
        }
        /// <summary>
        /// Sets the width in pixels of the row header column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int i)
        {
            ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = i;
        }
        /// <summary>
        /// The row template is returned as object so it can be passed on to SetRowHeight or
        /// SetBandDefaultCellStyle. Changes to it apply to rows the grid creates afterwards, not to
        /// rows it already has.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).RowTemplate;
        }
        /// <summary>
        /// Typically called with the object from GetRowTemplate, so that every new row gets this
        /// height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int i)
        {
            ((System.Windows.Forms.DataGridViewRow)e).Height = i;
        }
        /// <summary>
        /// Decides what a click selects, such as a single cell or a full row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode i)
        {
            ((System.Windows.Forms.DataGridView)e).SelectionMode = i;
        }
        /// <summary>
        /// Each call adds one more subscription, so registering the same handler twice makes it run
        /// twice on each click. i must be a DataGridViewCellEventHandler, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellClickHandler(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).CellClick += (System.Windows.Forms.DataGridViewCellEventHandler)i;
        }
        /// <summary>
        /// Uses the mouse-event handler type, which gives the handler the row and column indexes
        /// and the mouse button. Calling it twice also doubles the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDoubleClickHandler(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).CellMouseDoubleClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)i;
        }
        /// <summary>
        /// Subscribes to clicks on column headers only, with the same mouse-event handler type as
        /// the double-click adapter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaderMouseClickHandler(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeaderMouseClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)i;
        }
        /// <summary>
        /// Links the column to a field or property of the bound data source by name. A name that
        /// matches nothing leaves the column's cells empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)i;
        }
        /// <summary>
        /// DataGridViewBand is the common base of rows and columns, so this adapter sets the
        /// default style of either kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
        }
        /// <summary>
        /// Sets the caption shown in the column header, which is separate from the Name set by
        /// SetColumnName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)i;
        }
        /// <summary>
        /// The column name is the key for looking the column up in the Columns collection,
        /// independent of the header caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).Name = (string)i;
        }
        /// <summary>
        /// Makes one row or column read-only. Cells in it stay read-only even when the grid as a
        /// whole is editable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool i)
        {
            ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = i;
        }
        /// <summary>
        /// A hidden column can still be bound and its values read from code. It is only left out of
        /// the display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool i)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Visible = i;
        }
        /// <summary>
        /// A .NET format string applied when cell values are displayed. For example, N2 shows
        /// 1234.5 as 1,234.50 under a culture that uses comma grouping and a decimal point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)i;
        }
        /// <summary>
        /// Sets the column width in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int i)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).Width = i;
        }
        /// <summary>
        /// Casts to DataGridViewTextBoxColumn specifically, so a button column passed here throws
        /// InvalidCastException. NotSortable stops header clicks from sorting by this column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object e, System.Windows.Forms.DataGridViewColumnSortMode i)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = i;
        }
        /// <summary>
        /// Returns the system color for the active title bar gradient.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGradientActiveCaptionColor()
        {
            return System.Drawing.SystemColors.GradientActiveCaption;
        }
        /// <summary>
        /// Unlike the other color getters, this returns a fixed color that does not follow the
        /// Windows scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }
        /// <summary>
        /// NotSet makes the band inherit resizing from the grid. False locks its size against the
        /// user dragging it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, System.Windows.Forms.DataGridViewTriState i)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Resizable = i;
        }
        /// <summary>
        /// Sets the column-level button caption. Cells only show it when
        /// UseColumnTextForButtonValue is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)e).Text = (string)i;
        }
        /// <summary>
        /// True makes every button cell show the column's Text instead of its own cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object e, bool i)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)e).UseColumnTextForButtonValue = i;
        }
        /// <summary>
        /// Sets the role that the control reports to accessibility tools.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole i)
        {
            ((System.Windows.Forms.Control)e).AccessibleRole = i;
        }
        /// <summary>
        /// Decides which edges of its parent the control keeps a fixed distance from when the
        /// parent is resized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles i)
        {
            ((System.Windows.Forms.Control)e).Anchor = i;
        }
        /// <summary>
        /// Sets the color table used by a DotNetBar ButtonX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor i)
        {
            ((DevComponents.DotNetBar.ButtonX)e).ColorTable = i;
        }
        /// <summary>
        /// The cast is to PopupItemControl, so any DotNetBar control that derives from it can be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).Style = i;
        }
        /// <summary>
        /// Subscribes a plain EventHandler to the control's Click event. Calling it twice
        /// subscribes the handler twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)i;
        }
        /// <summary>
        /// Returned as object, so the result can only be changed through adapters that cast it
        /// back, such as SetElementStyleClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
        }
        /// <summary>
        /// Assigns a named style class to an ElementStyle object by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object e, object i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)i;
        }
        /// <summary>
        /// Writes the member of Common.DateInterval directly and does nothing else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalCurrentDate(object e, System.DateTime i)
        {
            ((Common.DateInterval)e)._CurrentDate = i;
        }
        /// <summary>
        /// Writes the member of Common.DateInterval directly, like the adapter above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalIsHorizontal(object e, bool i)
        {
            ((Common.DateInterval)e)._IsHorizontal = i;
        }
        /// <summary>
        /// Child controls that have no font of their own inherit this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)i;
        }
        /// <summary>
        /// Size.Empty (0, 0) means no limit. Otherwise the control cannot be resized beyond this
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Control)e).MaximumSize = i;
        }
        /// <summary>
        /// The lower bound that matches SetMaximumSize. Size.Empty means no minimum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Control)e).MinimumSize = i;
        }
        /// <summary>
        /// Returns the system color for control surfaces, the usual form and panel background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }
        /// <summary>
        /// Sets the canvas color of a DotNetBar PanelEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.PanelEx)e).CanvasColor = i;
        }
        /// <summary>
        /// Sets the color scheme style of a PanelEx, using the same style enum as
        /// SetPopupItemStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
        {
            ((DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = i;
        }
        /// <summary>
        /// Returns the text box's border style object as object, for use with the SetBorderBottom
        /// adapters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }
        /// <summary>
        /// Sets the kind of line drawn along the bottom edge of an ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
        }
        /// <summary>
        /// Sets the color of the bottom border.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
        }
        /// <summary>
        /// The width is in pixels. It only shows when SetBorderBottom has chosen a visible border
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
        }
        /// <summary>
        /// Casts to the application's Frame.TextBoxLine and sets its LineColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, System.Drawing.Color i)
        {
            ((Frame.TextBoxLine)e).LineColor = i;
        }
        /// <summary>
        /// The cast is to TextBoxBase, so any Windows Forms text box type can be passed. True still
        /// allows the text to be selected and copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool i)
        {
            ((System.Windows.Forms.TextBoxBase)e).ReadOnly = i;
        }
        /// <summary>
        /// When true, the control sizes itself to its content, so widths set elsewhere can be
        /// overridden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).AutoSize = i;
        }
        /// <summary>
        /// On a label whose size is fixed, this places the text inside the label's bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, System.Drawing.ContentAlignment i)
        {
            ((System.Windows.Forms.Label)e).TextAlign = i;
        }
        /// <summary>
        /// The cast is to DataGridView, so a DataGridViewX is accepted too because it derives from
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (System.Windows.Forms.DataGridView)i;
        }
        /// <summary>
        /// Sets ExcelCaption on the tool button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
        }
        /// <summary>
        /// Sets isToExcelAndPrint on the tool button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonIsToExcelAndPrint(object e, bool i)
        {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
        }
        /// <summary>
        /// Sets the direction value stored in the tool button's menuLocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object e, System.Windows.Forms.ToolStripDropDownDirection i)
        {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = i;
        }
        /// <summary>
        /// Sets the NoShowColumns string on the tool button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
        }
        /// <summary>
        /// Sets the TheEndText string on the tool button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
        }
        /// <summary>
        /// Sets the TheHeaderText string on the tool button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
        }
        /// <summary>
        /// Attaches a control as the panel of this tab, so it is paired with the tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (System.Windows.Forms.Control)i;
        }
        /// <summary>
        /// The tab item's Name, which is separate from the caption set by SetTabItemText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Name = (string)i;
        }
        /// <summary>
        /// Sets the caption shown on the tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Text = (string)i;
        }
        /// <summary>
        /// Applies to any ButtonBase, including check boxes. True draws the background with the
        /// visual style instead of BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool i)
        {
            ((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = i;
        }
        /// <summary>
        /// The handler runs on every change of Checked, whether the user or code makes it. Calling
        /// this twice doubles the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object e, object i)
        {
            ((System.Windows.Forms.CheckBox)e).CheckedChanged += (System.EventHandler)i;
        }
        /// <summary>
        /// The button given here is clicked when the user presses Esc on the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancelButton(object e, object i)
        {
            ((System.Windows.Forms.Form)e).CancelButton = (System.Windows.Forms.IButtonControl)i;
        }
        /// <summary>
        /// Sets the inner area of the form, excluding the border and title bar, so the outer size
        /// comes out larger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Form)e).ClientSize = i;
        }
        /// <summary>
        /// False removes the minimize button from the title bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object e, bool i)
        {
            ((System.Windows.Forms.Form)e).MinimizeBox = i;
        }
        /// <summary>
        /// Sets the control's Name, a string used to find it from code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Name = (string)i;
        }
        /// <summary>
        /// Load fires once, before the form is first shown, so a handler added after that never
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object i)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)i;
        }
        /// <summary>
        /// With true, layout requests that arrived while layout was suspended run at once. With
        /// false they wait until PerformControlLayout or a later layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(i);
        }
        /// <summary>
        /// Ends a batch initialization begun by BeginInit on the same object. Some controls
        /// postpone work from property setting until this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }
        /// <summary>
        /// Same effect as ResumeControlLayout, but the cast requires a DotNetBar TabControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(i);
        }
        /// <summary>
        /// Runs a layout pass now, which is needed after resuming layout with false so that pending
        /// changes show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }
        /// <summary>
        /// The body is the same as ResumeControlLayout, with the same meaning of the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(i);
        }

        /// <summary>
        /// Takes only a sender with no event-args parameter, so it does not match EventHandler and
        /// cannot be passed to the Add*Handler adapters.
        /// </summary>
        public delegate void BoiledEventHandler(object sender);
    }
}
