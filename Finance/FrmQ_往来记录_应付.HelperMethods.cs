/*
 * Provides stateless static wrappers for this form's layout code. Each wrapper takes its target
 * typed as object, casts it to a specific WinForms, DotNetBar or project type, and then sets one
 * property, attaches one event handler, resumes layout, or returns a nested object or colour.
 * Getters such as GetTabs, GetColumns, GetRowTemplate, GetBackgroundStyle and GetTextBoxBorder
 * return their result as object, and callers pass it back as the first argument of AddTab,
 * AddColumnRange, SetRowHeight or the ElementStyle setters. The colour getters supply values for
 * the cell-style colour setters. A first argument of the wrong type throws InvalidCastException,
 * and a null one throws NullReferenceException once the cast result is dereferenced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Grid tool button field of the dgvToolButton type, which is the type the SetDgvUsing,
        /// SetExcelCaption and related setters cast their first argument to.
        /// </summary>
        private Frame.MyControls.dgvToolButton toolButton1;

        /// <summary>
        /// NoInlining, used on every method here, stops the JIT from folding the call into its
        /// caller. Only a DotNetBar TabControl passes this cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = i;
        }

        /// <summary>
        /// Setting Dock on a WinForms control resets its Anchor, and setting Anchor resets Dock, so
        /// whichever of SetDock and SetAnchor runs last on a control wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, System.Windows.Forms.DockStyle i)
        {
            ((System.Windows.Forms.Control)e).Dock = i;
        }

        /// <summary>
        /// Name is the key used to find the control in its parent's Controls collection. A null i
        /// passes the string cast unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Name = (string)i;
        }

        /// <summary>
        /// The Font cast accepts null, because it is a reference cast and not an unboxing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object e, object i)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (System.Drawing.Font)i;
        }

        /// <summary>
        /// The index is a position in the collection returned by GetTabs. For example, after two
        /// AddTab calls, 1 selects the second tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object e, int i)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object e, DevComponents.DotNetBar.eTabStripStyle i)
        {
            ((DevComponents.DotNetBar.TabControl)e).Style = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int i)
        {
            ((System.Windows.Forms.Control)e).TabIndex = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object e, DevComponents.DotNetBar.eTabLayoutType i)
        {
            ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = i;
        }

        /// <summary>
        /// Returns the TabsCollection as object. Its only consumer in this file is AddTab, which
        /// casts it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }

        /// <summary>
        /// Passes on the int that TabsCollection.Add returns. The item must be a DotNetBar TabItem,
        /// or the cast fails before anything is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object e, object i)
        {
            return ((DevComponents.DotNetBar.TabsCollection)e).Add((DevComponents.DotNetBar.TabItem)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object e, System.Windows.Forms.Padding i)
        {
            ((System.Windows.Forms.Control)e).Padding = i;
        }

        /// <summary>
        /// ItemStyle is a DotNetBar style object. This setter and SetItemStyleBorderSide must
        /// receive that object, not the control that owns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object e, DevComponents.DotNetBar.eBorderType i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Border = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object e, DevComponents.DotNetBar.eBorderSide i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).BorderSide = i;
        }

        /// <summary>
        /// Links a panel to its tab from the panel's side. SetAttachedControl sets the reverse link
        /// from the tab's side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object e, object i)
        {
            ((DevComponents.DotNetBar.TabControlPanel)e).TabItem = (DevComponents.DotNetBar.TabItem)i;
        }

        /// <summary>
        /// When true, the grid shows an extra blank row at the bottom for new entries, and that row
        /// counts in Rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AllowUserToAddRows = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AllowUserToDeleteRows = i;
        }

        /// <summary>
        /// Uses DataGridViewContentAlignment, which is a different enum from the
        /// System.Drawing.ContentAlignment that SetLabelTextAlign takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = i;
        }

        /// <summary>
        /// This and the other cell-style colour setters take a Color by value, usually one returned
        /// by the SystemColors getters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).BackColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Font = (System.Drawing.Font)i;
        }

        /// <summary>
        /// SystemColors values follow the user's current Windows colour scheme, so the colour this
        /// returns can differ between machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = i;
        }

        /// <summary>
        /// DataGridViewTriState.NotSet makes the style inherit wrapping from its parent style. True
        /// wraps long text onto more lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, System.Windows.Forms.DataGridViewTriState i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = i;
        }

        /// <summary>
        /// The object must be a DataGridViewCellStyle, usually one already prepared with the
        /// SetCellStyle setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
        }

        /// <summary>
        /// WinForms throws ArgumentOutOfRangeException for values below 4 or above 32768. When the
        /// size mode is AutoSize, the grid computes the height itself and overrides this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeight = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = i;
        }

        /// <summary>
        /// Returns the DataGridViewColumnCollection as object for AddColumnRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).Columns;
        }

        /// <summary>
        /// Array covariance lets an array whose element type derives from DataGridViewColumn pass
        /// this cast. An array of any other type fails it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Sets the fallback style for every cell. Column, row and header styles set through the
        /// band and header setters take precedence over it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.DataGridView)e).GridColor = i;
        }

        /// <summary>
        /// Only a DataGridViewX passes this cast, so a plain DataGridView given to this setter
        /// throws, while the other grid setters accept both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object e, bool i)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)e).HighlightSelectedColumnHeaders = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).MultiSelect = i;
        }

        /// <summary>
        /// With the grid ReadOnly, its cells stay read-only even where SetBandReadOnly has set a
        /// column to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).ReadOnly = i;
        }

        /// <summary>
        /// As with the header height, WinForms rejects widths outside 4 to 32768.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int i)
        {
            ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = i;
        }

        /// <summary>
        /// Returns the grid's RowTemplate as object, which SetRowHeight then casts to
        /// DataGridViewRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).RowTemplate;
        }

        /// <summary>
        /// When applied to the template from GetRowTemplate, the height takes effect for rows the
        /// grid creates afterwards, not rows it already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int i)
        {
            ((System.Windows.Forms.DataGridViewRow)e).Height = i;
        }

        /// <summary>
        /// FullRowSelect together with SetMultiSelect(false) limits the selection to one whole row
        /// at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode i)
        {
            ((System.Windows.Forms.DataGridView)e).SelectionMode = i;
        }

        /// <summary>
        /// Attaches the handler without removing earlier ones, so calling this twice with the same
        /// delegate makes it run twice per click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellClick(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).CellClick += (System.Windows.Forms.DataGridViewCellEventHandler)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDoubleClick(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).CellMouseDoubleClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)i;
        }

        /// <summary>
        /// Raised for clicks on column headers. Whether such a click sorts also depends on each
        /// column's SortMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaderMouseClick(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).ColumnHeaderMouseClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)i;
        }

        /// <summary>
        /// Names the data source field whose value fills the column when the grid is data-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)i;
        }

        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewColumn and DataGridViewRow, so this
        /// setter and the other band setters work on either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
        }

        /// <summary>
        /// HeaderText is the caption shown to the user. SetColumnName sets the key used by
        /// Columns[name] lookups, and the two need not match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).Name = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool i)
        {
            ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool i)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Visible = i;
        }

        /// <summary>
        /// The format string is applied when cell values are displayed. For example, "N2" shows
        /// 1234.5 as 1,234.50 under an en-US culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)i;
        }

        /// <summary>
        /// WinForms throws ArgumentOutOfRangeException if the width is below the column's
        /// MinimumWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int i)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).Width = i;
        }

        /// <summary>
        /// Accepts only text box columns. Button columns and others fail the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object e, System.Windows.Forms.DataGridViewColumnSortMode i)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGradientActiveCaptionColor()
        {
            return System.Drawing.SystemColors.GradientActiveCaption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }

        /// <summary>
        /// NotSet inherits resizability from the grid's user-resize settings. False locks the
        /// band's size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, System.Windows.Forms.DataGridViewTriState i)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Resizable = i;
        }

        /// <summary>
        /// This text appears on the buttons only when SetUseColumnTextForButtonValue is true.
        /// Otherwise each button shows its cell's own value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)e).Text = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object e, bool i)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)e).UseColumnTextForButtonValue = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).AutoSize = i;
        }

        /// <summary>
        /// Applies to any ButtonBase, which includes Button, CheckBox and RadioButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool i)
        {
            ((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = i;
        }

        /// <summary>
        /// Only a CheckBox passes the cast. A RadioButton, although it also has CheckedChanged,
        /// throws here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object e, object i)
        {
            ((System.Windows.Forms.CheckBox)e).CheckedChanged += (System.EventHandler)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole i)
        {
            ((System.Windows.Forms.Control)e).AccessibleRole = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles i)
        {
            ((System.Windows.Forms.Control)e).Anchor = i;
        }

        /// <summary>
        /// ButtonX derives from PopupItemControl, so a ButtonX can also be given to
        /// SetPopupItemStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor i)
        {
            ((DevComponents.DotNetBar.ButtonX)e).ColorTable = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).Style = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)i;
        }

        /// <summary>
        /// Returns the control's ElementStyle as object, which the ElementStyle setters below then
        /// configure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
        }

        /// <summary>
        /// Casts to ElementStyle, so it expects the object returned by GetBackgroundStyle or
        /// GetTextBoxBorder, not the control itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object e, object i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)i;
        }

        /// <summary>
        /// Assigns the member directly on Common.DateInterval. This and the three setters after it
        /// each write one underscore-named member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object e, System.DateTime i)
        {
            ((Common.DateInterval)e)._BeginDate = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object e, System.DateTime i)
        {
            ((Common.DateInterval)e)._CurrentDate = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object e, System.DateTime i)
        {
            ((Common.DateInterval)e)._EndDate = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object e, bool i)
        {
            ((Common.DateInterval)e)._IsHorizontal = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)i;
        }

        /// <summary>
        /// Size.Empty leaves the maximum unbounded. A non-empty value caps the size in each nonzero
        /// dimension.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Control)e).MaximumSize = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Control)e).MinimumSize = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.PanelEx)e).CanvasColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
        {
            ((DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = i;
        }

        /// <summary>
        /// Accepts any DataGridView, including a DataGridViewX, because DataGridViewX derives from
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (System.Windows.Forms.DataGridView)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(object e, bool i)
        {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object e, System.Windows.Forms.ToolStripDropDownDirection i)
        {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = i;
        }

        /// <summary>
        /// Stores the string on the tool button as given. This setter and the setters after it that
        /// take an object all cast it to string, so null passes through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
        }

        /// <summary>
        /// Returns the TextBoxX border as object, for SetBorderBottom and its sibling setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        /// <summary>
        /// SetBorderBottom, SetBorderBottomColor and SetBorderBottomWidth all act on one
        /// ElementStyle and together describe the bottom edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, System.Drawing.Color i)
        {
            ((Frame.TextBoxLine)e).LineColor = i;
        }

        /// <summary>
        /// TextBoxBase covers both TextBox and RichTextBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool i)
        {
            ((System.Windows.Forms.TextBoxBase)e).ReadOnly = i;
        }

        /// <summary>
        /// Uses System.Drawing.ContentAlignment, not the grid alignment enum that
        /// SetCellStyleAlignment takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, System.Drawing.ContentAlignment i)
        {
            ((System.Windows.Forms.Label)e).TextAlign = i;
        }

        /// <summary>
        /// Sets the tab's side of the link whose panel side SetPanelTabItem sets. The object must
        /// be a Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (System.Windows.Forms.Control)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Name = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Text = (string)i;
        }

        /// <summary>
        /// Pressing Esc on the form clicks the assigned control. Any IButtonControl passes the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancelButton(object e, object i)
        {
            ((System.Windows.Forms.Form)e).CancelButton = (System.Windows.Forms.IButtonControl)i;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the form's outer size comes out larger
        /// than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Form)e).ClientSize = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object e, bool i)
        {
            ((System.Windows.Forms.Form)e).MinimizeBox = i;
        }

        /// <summary>
        /// Casts to Control, not Form, so it behaves exactly like SetControlName and accepts any
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Name = (string)i;
        }

        /// <summary>
        /// Load fires once, before the form is first shown. Handlers attached after that point do
        /// not run for that showing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object e, object i)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)i;
        }

        /// <summary>
        /// Each ResumeLayout call undoes one SuspendLayout on the control. Passing true makes the
        /// control perform any layout that was deferred meanwhile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(i);
        }
    }
}
