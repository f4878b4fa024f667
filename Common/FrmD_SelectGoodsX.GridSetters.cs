/*
 * Static helpers that each take a WinForms or DotNetBar object typed as object, cast it to the
 * concrete type the member needs, and then set one property, subscribe one event or read one
 * value. Getter and setter pairs work together: GetRowTemplate feeds SetRowHeight,
 * GetToolStripItems and GetComboItems feed the matching Add*Items call, and GetTextBoxBorder or
 * GetBackgroundStyle feed the ElementStyle setters. The color getters supply values for the style
 * setters. No helper keeps state; each call acts only on the objects passed in. Because every cast
 * is explicit, an argument of the wrong runtime type throws InvalidCastException, and a null
 * target throws NullReferenceException when the member is used.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Windows;
using Frame;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// The grid setters share one pattern. The cast accepts any object whose runtime type is
        /// DataGridView or derives from it, so the same helper serves plain and derived grids.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetAllowUserToOrderColumns(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToOrderColumns = value;
        }

        /// <summary>
        /// Cell style setters change only the DataGridViewCellStyle instance they are given. The
        /// change shows on a grid once that instance is assigned through one of the
        /// Set*DefaultCellStyle helpers.
        /// </summary>
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        internal static System.Drawing.Color GetControlColor()
        {
            // Returns the theme-dependent system color rather than a fixed RGB value, so a back
            // color set from it follows the user's Windows color scheme.
            return SystemColors.Control;
        }

        internal static void SetCellStyleBackColor(object style, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The font must be a System.Drawing.Font at runtime; any other object throws
        /// InvalidCastException here.
        /// </summary>
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        internal static System.Drawing.Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleSelectionBackColor(object style, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Header styles set here can be overridden by the visual style of the operating system
        /// unless SetEnableHeadersVisualStyles is called with false.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Array covariance lets a DataGridViewTextBoxColumn[] pass the DataGridViewColumn[] cast.
        /// An object[] holding columns does not pass it and throws.
        /// </summary>
        internal static void AddGridColumns(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static void SetContextMenuStrip(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        internal static System.Drawing.Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static System.Drawing.Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static System.Drawing.Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// The grid-level DefaultCellStyle is the lowest layer. Column, RowsDefaultCellStyle and
        /// row styles set through the other helpers take precedence over it for the values they
        /// define.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColor(object grid, System.Drawing.Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// Unlike the other grid helpers, this one casts to DataGridViewX, so a plain DataGridView
        /// argument throws InvalidCastException.
        /// </summary>
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetRowHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// DataGridView rejects a row header width below 4 or above 32768 with
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        internal static void SetRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static object GetRowTemplate(object grid)
        {
            // Returns the grid's row template as object. Pass it to SetRowHeight so that rows
            // created afterward take that height; rows already in the grid keep their own height.
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// DataGridView throws InvalidOperationException if FullColumnSelect or ColumnHeaderSelect
        /// is set while any column's SortMode is Automatic. Columns therefore need
        /// SetTextColumnSortMode with a non-automatic mode before this is called with those values.
        /// </summary>
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Each Add* helper uses +=, so calling it twice with the same handler makes the handler
        /// run twice per event. A null handler leaves the subscriptions unchanged. The delegate
        /// must be exactly the named delegate type; a delegate of another type with the same
        /// signature fails the cast.
        /// </summary>
        internal static void AddCellDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellMouseDown(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddCurrentCellChanged(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        internal static void AddSelectionChanged(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        internal static void AddEnter(object control, object handler)
        {
            ((Control)control).Enter += (EventHandler)handler;
        }

        internal static object GetToolStripItems(object strip)
        {
            // Returns the strip's ToolStripItemCollection as object, for use with
            // AddToolStripItems.
            return ((ToolStrip)strip).Items;
        }

        /// <summary>
        /// As with columns, a ToolStripMenuItem[] passes the ToolStripItem[] cast by array
        /// covariance, while an object[] does not.
        /// </summary>
        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, System.Drawing.Size value)
        {
            ((ToolStripItem)item).Size = value;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The MyButton helpers cast to that type, so they throw for any other button class.
        /// </summary>
        internal static void SetButtonColor(object button, System.Drawing.Color value)
        {
            ((MyButton)button).ButtonColor = value;
        }

        internal static void SetButtonText(object button, object text)
        {
            ((MyButton)button).ButtonText = (string)text;
        }

        internal static System.Drawing.Color GetLightPinkColor()
        {
            // Unlike the SystemColors getters, this returns a fixed named color that does not
            // change with the Windows theme.
            return System.Drawing.Color.LightPink;
        }

        internal static void SetGlowColor(object button, System.Drawing.Color value)
        {
            ((MyButton)button).GlowColor = value;
        }

        internal static void SetButtonImageAlign(object button, ContentAlignment value)
        {
            ((MyButton)button).ImageAlign = value;
        }

        internal static void SetIsClickRoule(object button, bool value)
        {
            ((MyButton)button).isClickRoule = value;
        }

        internal static void SetIsRoule(object button, bool value)
        {
            ((MyButton)button).isRoule = value;
        }

        /// <summary>
        /// This assigns rather than subscribes, so each call replaces whatever handler
        /// labelClickHanderl held before, and passing null clears it.
        /// </summary>
        internal static void SetLabelClickHandler(object button, object handler)
        {
            ((MyButton)button).labelClickHanderl = (EventHandler)handler;
        }

        /// <summary>
        /// Tag accepts any object without a cast, including null.
        /// </summary>
        internal static void SetControlTag(object control, object tag)
        {
            ((Control)control).Tag = tag;
        }

        internal static void SetButtonTextAlign(object button, ContentAlignment value)
        {
            ((MyButton)button).TextAlign = value;
        }

        /// <summary>
        /// Attaches the text to the given control inside the BalloonTip component. The component,
        /// the control and the text are each cast separately, so any one of them can cause an
        /// InvalidCastException.
        /// </summary>
        internal static void SetBalloonText(object balloonTip, object control, object text)
        {
            ((BalloonTip)balloonTip).SetBalloonText((Control)control, (string)text);
        }

        /// <summary>
        /// Casting to ButtonBase lets this serve Button, CheckBox and RadioButton alike.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void AddRadioCheckedChanged(object radio, object handler)
        {
            ((RadioButton)radio).CheckedChanged += (EventHandler)handler;
        }

        internal static object GetTextBoxBorder(object textBox)
        {
            // Returns the text box border as object; the ElementStyle helpers below cast it back
            // to ElementStyle.
            return ((TextBoxX)textBox).Border;
        }

        internal static void SetElementStyleClass(object style, object className)
        {
            ((ElementStyle)style).Class = (string)className;
        }

        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        internal static void SetImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        /// <summary>
        /// TextBoxBase treats 0 as no explicit limit and throws ArgumentOutOfRangeException for a
        /// negative value.
        /// </summary>
        internal static void SetMaxLength(object textBox, int value)
        {
            ((TextBoxBase)textBox).MaxLength = value;
        }

        internal static void AddTextChanged(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The fully qualified name fixes the cast to the WinForms Label among the imported
        /// namespaces.
        /// </summary>
        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((System.Windows.Forms.Label)label).TextAlign = value;
        }

        internal static object GetBackgroundStyle(object control)
        {
            // Returns the control's background style for the border setters that follow. Since
            // those setters act on this object, the changes apply to the control's own style.
            return ((BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// The three bottom-border setters work together. For example, with a border type set, a
        /// width of 1 and GetBlackColor produce a one-pixel black underline on the style passed in.
        /// </summary>
        internal static void SetBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object style, System.Drawing.Color value)
        {
            ((ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        internal static void SetLineColor(object line, System.Drawing.Color value)
        {
            ((Frame.MyControls.LableLine)line).LineColor = value;
        }

        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }

        /// <summary>
        /// Passing false makes the grid draw column headers from ColumnHeadersDefaultCellStyle
        /// instead of the system visual style.
        /// </summary>
        internal static void SetEnableHeadersVisualStyles(object grid, bool value)
        {
            ((DataGridView)grid).EnableHeadersVisualStyles = value;
        }

        /// <summary>
        /// RowPostPaint fires after each row is painted, so a handler attached here can draw over
        /// the finished row.
        /// </summary>
        internal static void AddRowPostPaint(object grid, object handler)
        {
            ((DataGridView)grid).RowPostPaint += (DataGridViewRowPostPaintEventHandler)handler;
        }

        /// <summary>
        /// DataPropertyName names the bound data field whose value fills this column when the grid
        /// has a data source.
        /// </summary>
        internal static void SetDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewRow and DataGridViewColumn, so this
        /// helper, SetBandDefaultCellStyle and SetFrozen each accept either.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// Casts to DataGridViewTextBoxColumn, so other column kinds throw here even though
        /// SortMode exists on every DataGridViewColumn.
        /// </summary>
        internal static void SetTextColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// A standard .NET format string applied to cell values. For example, "N2" shows 1234.5 as
        /// "1,234.50" under an en-US culture.
        /// </summary>
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// The PanelEx helpers cast to that DotNetBar type and throw for a plain Panel.
        /// </summary>
        internal static void SetCanvasColor(object panel, System.Drawing.Color value)
        {
            ((PanelEx)panel).CanvasColor = value;
        }

        internal static void SetColorSchemeStyle(object panel, eDotNetBarStyle value)
        {
            ((PanelEx)panel).ColorSchemeStyle = value;
        }

        internal static System.Drawing.Color GetBlueColor()
        {
            return System.Drawing.Color.Blue;
        }

        internal static void SetItemStyleBorderWidth(object style, int value)
        {
            ((ItemStyle)style).BorderWidth = value;
        }

        /// <summary>
        /// Qualified to fix the cast to the WinForms CheckBox rather than a same-named type from
        /// another imported namespace.
        /// </summary>
        internal static void AddCheckBoxCheckedChanged(object checkBox, object handler)
        {
            ((System.Windows.Forms.CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        internal static void SetSplitterTabStop(object splitter, bool value)
        {
            ((System.Windows.Forms.Splitter)splitter).TabStop = value;
        }

        /// <summary>
        /// Writes the canEditTree field of GoodsTree directly, so a TreeView of any other class
        /// throws InvalidCastException.
        /// </summary>
        internal static void SetCanEditTree(object tree, bool value)
        {
            ((GoodsTree)tree).canEditTree = value;
        }

        /// <summary>
        /// With false, the selected node stays highlighted after the tree loses focus.
        /// </summary>
        internal static void SetHideSelection(object tree, bool value)
        {
            ((TreeView)tree).HideSelection = value;
        }

        internal static void SetTreeItemHeight(object tree, int value)
        {
            ((TreeView)tree).ItemHeight = value;
        }

        /// <summary>
        /// AfterSelect fires once the selection has already changed, with the newly selected node
        /// in the event arguments.
        /// </summary>
        internal static void AddAfterSelect(object tree, object handler)
        {
            ((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
        }

        internal static void AddKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (System.Windows.Forms.KeyEventHandler)handler;
        }

        /// <summary>
        /// Each MyComboBox helper writes one field or property of that class and throws for any
        /// other combo box type.
        /// </summary>
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetContentType(object comboBox, EnumContentType value)
        {
            ((MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// Casting to ListControl lets this and SetFormattingEnabled serve both ComboBox and
        /// ListBox.
        /// </summary>
        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        internal static void SetDrawMode(object comboBox, DrawMode value)
        {
            ((ComboBox)comboBox).DrawMode = value;
        }

        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle value)
        {
            ((ComboBox)comboBox).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object comboBox, int value)
        {
            ((ComboBox)comboBox).ItemHeight = value;
        }

        internal static object GetComboItems(object comboBox)
        {
            // Reads Items through a ComboBoxEx cast, while AddComboItems casts the result to
            // ComboBox.ObjectCollection. The two calls are meant to be used as a pair.
            return ((ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// A string[] passes the object[] cast by array covariance; a typed list does not and
        /// throws.
        /// </summary>
        internal static void AddComboItems(object items, object range)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])range);
        }

        internal static void SetOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        internal static void SetComboStyle(object comboBox, eDotNetBarStyle value)
        {
            ((ComboBoxEx)comboBox).Style = value;
        }

        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Sets the text of a DotNetBar ComboItem entry, not of the combo box itself.
        /// </summary>
        internal static void SetComboItemText(object item, object text)
        {
            ((ComboItem)item).Text = (string)text;
        }

        /// <summary>
        /// Freezing a column also keeps every column to its left fixed during horizontal scrolling;
        /// freezing a row does the same for rows above it during vertical scrolling.
        /// </summary>
        internal static void SetFrozen(object band, bool value)
        {
            ((DataGridViewBand)band).Frozen = value;
        }

        /// <summary>
        /// Pressing Enter on the form then triggers the given button. The button must implement
        /// IButtonControl, or the cast throws.
        /// </summary>
        internal static void SetAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }
    }
}
