/*
 * Static one-line accessors that take an untyped target, cast it to a concrete WinForms, DotNetBar
 * or project control type, and then set one property, read one property or attach one event
 * handler. They keep no state, so each call stands alone and the order of calls only matters where
 * the underlying control reacts to it. Getters return sub-objects such as a border style, a column
 * collection or a row template as plain object. That matches the object target of setters like
 * SetRowHeight or AddColumnRange, so one helper's result can be passed straight into another. A
 * target of the wrong type throws InvalidCastException at the cast, and a null target throws
 * NullReferenceException when the member is reached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Frame.MyControls;
using Parameters;

namespace DataQuery
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        internal static void SetItemStyleBorder(object target, eBorderType value)
        {
            ((ItemStyle)target).Border = value;
        }

        internal static void SetItemStyleBorderSide(object target, eBorderSide value)
        {
            ((ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Sets the panel side of the panel-to-tab link. SetTabAttachedControl sets the tab side,
        /// so both are normally set for the panel to belong to its tab. A null value casts cleanly
        /// and clears the link.
        /// </summary>
        internal static void SetPanelTabItem(object target, object value)
        {
            ((TabControlPanel)target).TabItem = (TabItem)value;
        }

        /// <summary>
        /// The TextNumBox setters here and below differ only in the member they write. Each
        /// hard-casts to Frame.TextNumBox, so these setters fit only that project control, not a
        /// plain TextBox.
        /// </summary>
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Hands back the text box's Border object untyped. The result is the same instance the box
        /// uses, so setting properties on it restyles this box, for example with
        /// SetElementStyleClass or the SetElementBorderBottom setters.
        /// </summary>
        internal static object GetTextBoxBorder(object target)
        {
            return ((TextBoxX)target).Border;
        }

        internal static void SetElementStyleClass(object target, object value)
        {
            ((ElementStyle)target).Class = (string)value;
        }

        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }

        /// <summary>
        /// The enum type is nested in Frame.TextNumBox, so its values come from that control's own
        /// definition.
        /// </summary>
        internal static void SetNumBoxCharInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// Uses +=, so calling it twice with the same handler subscribes it twice, and each key
        /// press then runs the handler twice. A null handler casts to a null KeyEventHandler and
        /// adds nothing. A delegate of another type throws InvalidCastException.
        /// </summary>
        internal static void AddKeyDown(object target, object handler)
        {
            ((Control)target).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// On controls that honour AutoSize, true lets the control size itself to its content. A
        /// Size set earlier may then be overridden.
        /// </summary>
        internal static void SetAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        /// <summary>
        /// Returns the DotNetBar background style of a BaseItemControl as object, so the caller can
        /// style it through setters that take an object target.
        /// </summary>
        internal static object GetBackgroundStyle(object target)
        {
            return ((BaseItemControl)target).BackgroundStyle;
        }

        /// <summary>
        /// Returns the fixed Color.Black. The SystemColors getters below instead follow the current
        /// Windows theme and are read again on each call.
        /// </summary>
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }

        /// <summary>
        /// The MyComboBox setters cast to Common.MyComboBox. SetComboDrawMode,
        /// SetComboDropDownStyle and SetComboItemHeight only need a standard ComboBox, so they also
        /// accept any subclass of it.
        /// </summary>
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        internal static void SetComboDrawMode(object target, DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }

        internal static void SetComboDropDownStyle(object target, ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// ItemHeight matters for owner-drawn combo lists with fixed-height items, so it is usually
        /// paired with SetComboDrawMode.
        /// </summary>
        internal static void SetComboItemHeight(object target, int value)
        {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }

        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        internal static void SetAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        /// <summary>
        /// WinForms rejects a distance that would shrink either panel below its minimum size. Set
        /// the container's size and splitter width first so the distance fits. For example, a
        /// 300-pixel-wide container with default 25-pixel minimums and a 4-pixel splitter accepts
        /// distances from 25 to 271.
        /// </summary>
        internal static void SetSplitterDistance(object target, int value)
        {
            ((SplitContainer)target).SplitterDistance = value;
        }

        internal static void SetSplitterWidth(object target, int value)
        {
            ((SplitContainer)target).SplitterWidth = value;
        }

        /// <summary>
        /// Casts to the older System.Windows.Forms.Splitter control, not to SplitContainer, so it
        /// only accepts a Splitter instance.
        /// </summary>
        internal static void SetSplitterTabStop(object target, bool value)
        {
            ((System.Windows.Forms.Splitter)target).TabStop = value;
        }

        internal static void SetVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }

        internal static void SetGridAllowUserToAddRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToAddRows = value;
        }

        internal static void SetGridAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// The cell-style setters act on a DataGridViewCellStyle object, not on the grid. The style
        /// takes effect once it is assigned through SetGridDefaultCellStyle,
        /// SetGridColumnHeadersStyle or SetGridAlternatingRowsStyle, or when it is reached through
        /// GetBandDefaultCellStyle.
        /// </summary>
        internal static void SetCellStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// Alternating rows use this style over the grid's default, so a BackColor here shades
        /// every second row.
        /// </summary>
        internal static void SetGridAlternatingRowsStyle(object target, object value)
        {
            ((DataGridView)target).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// On a cell style, a null Font means the cell inherits the font from the enclosing style
        /// level instead of setting its own.
        /// </summary>
        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        internal static void SetGridColumnHeadersStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// With AutoSize the grid computes the header height itself. A value from
        /// SetGridColumnHeadersHeight is kept only under the EnableResizing or DisableResizing
        /// modes.
        /// </summary>
        internal static void SetGridColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's live column collection as object so it can be passed straight to
        /// AddColumnRange.
        /// </summary>
        internal static object GetGridColumns(object target)
        {
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// Appends the columns in array order, so the array order becomes display order. A column
        /// that already belongs to a grid cannot be added again.
        /// </summary>
        internal static void AddColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        internal static void SetGridRowHeadersVisible(object target, bool value)
        {
            ((DataGridView)target).RowHeadersVisible = value;
        }

        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's template row, from which new rows copy settings. SetRowHeight on this
        /// object therefore sets the height of rows created afterwards.
        /// </summary>
        internal static object GetGridRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// Like the other Add helpers, this appends with += and does not check for an earlier
        /// subscription.
        /// </summary>
        internal static void AddGridCurrentCellChanged(object target, object handler)
        {
            ((DataGridView)target).CurrentCellChanged += (EventHandler)handler;
        }

        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Takes the DataGridViewBand base type, so the same helper works on a column or a row. A
        /// ReadOnly set on the whole grid still blocks editing whatever the band says.
        /// </summary>
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        internal static void SetColumnAutoSizeMode(object target, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)target).AutoSizeMode = value;
        }

        /// <summary>
        /// Used only by columns in Fill auto-size mode. The widths share the free space in
        /// proportion to their weights, so weights of 100 and 300 give those columns one quarter
        /// and three quarters. WinForms rejects a weight of zero or less.
        /// </summary>
        internal static void SetColumnFillWeight(object target, float value)
        {
            ((DataGridViewColumn)target).FillWeight = value;
        }

        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Attach this before calling SetRadioChecked if the handler must see the initial state,
        /// because setting Checked raises CheckedChanged.
        /// </summary>
        internal static void AddRadioCheckedChanged(object target, object handler)
        {
            ((RadioButton)target).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Setting true on an auto-checking radio button also unchecks the other radio buttons in
        /// the same container and raises CheckedChanged on each one that changes.
        /// </summary>
        internal static void SetRadioChecked(object target, bool value)
        {
            ((RadioButton)target).Checked = value;
        }

        internal static void SetRadioTabStop(object target, bool value)
        {
            ((RadioButton)target).TabStop = value;
        }

        /// <summary>
        /// False keeps the selected node highlighted while the tree does not have focus.
        /// </summary>
        internal static void SetTreeHideSelection(object target, bool value)
        {
            ((TreeView)target).HideSelection = value;
        }

        internal static void SetTreeItemHeight(object target, int value)
        {
            ((TreeView)target).ItemHeight = value;
        }

        internal static void AddTreeAfterSelect(object target, object handler)
        {
            ((TreeView)target).AfterSelect += (TreeViewEventHandler)handler;
        }

        internal static void SetGridColumnHeadersHeight(object target, int value)
        {
            ((DataGridView)target).ColumnHeadersHeight = value;
        }

        /// <summary>
        /// Returns the band's own cell style, creating it on first access. Changing it affects only
        /// that row or column.
        /// </summary>
        internal static object GetBandDefaultCellStyle(object target)
        {
            return ((DataGridViewBand)target).DefaultCellStyle;
        }

        internal static Color GetGradientActiveCaptionColor()
        {
            return SystemColors.GradientActiveCaption;
        }

        /// <summary>
        /// The ElementStyle border setters usually run together: the border type, its colour and
        /// its width in pixels. A non-zero width only shows once the type is not none.
        /// </summary>
        internal static void SetElementBorderBottom(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderBottom = value;
        }

        internal static void SetElementBorderBottomColor(object target, Color value)
        {
            ((ElementStyle)target).BorderBottomColor = value;
        }

        internal static void SetElementBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetLineColor(object target, Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        internal static void SetAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// Binds the tool button to the grid it acts on. The other dgvToolButton setters configure
        /// that button's menu placement, header and end text, caption and hidden columns.
        /// </summary>
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        internal static void SetPopupStyle(object target, eDotNetBarStyle value)
        {
            ((PopupItemControl)target).Style = value;
        }

        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        internal static void AddClick(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The DateInterval setters write the members exactly as named and do not check whether the
        /// begin date falls before the end date.
        /// </summary>
        internal static void SetDateBegin(object target, DateTime value)
        {
            ((Common.DateInterval)target)._BeginDate = value;
        }

        internal static void SetDateCurrent(object target, DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }

        internal static void SetDateEnd(object target, DateTime value)
        {
            ((Common.DateInterval)target)._EndDate = value;
        }

        internal static void SetDateHorizontal(object target, bool value)
        {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }

        /// <summary>
        /// On a Control, a null Font clears the explicit font so the control takes its parent's
        /// font again.
        /// </summary>
        internal static void SetFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        /// <summary>
        /// A zero width or height in MaximumSize means no limit in that direction, so Size.Empty
        /// removes the cap entirely.
        /// </summary>
        internal static void SetMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        internal static void SetMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        /// <summary>
        /// Sets the tab side of the tab-to-panel link that SetPanelTabItem sets from the panel
        /// side.
        /// </summary>
        internal static void SetTabAttachedControl(object target, object value)
        {
            ((TabItem)target).AttachedControl = (Control)value;
        }

        internal static void SetTabName(object target, object value)
        {
            ((TabItem)target).Name = (string)value;
        }

        /// <summary>
        /// Text is the caption shown on the tab. SetTabName sets the identifier used to find the
        /// item.
        /// </summary>
        internal static void SetTabText(object target, object value)
        {
            ((TabItem)target).Text = (string)value;
        }
    }
}
