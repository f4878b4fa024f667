/*
 * Gives the Frm_OutOrder form a set of static helpers. Each takes an untyped target, casts it to
 * one WinForms or DotNetBar type, and then sets a single property, attaches a single event
 * handler, reads a collection or adds to one. Collection work runs in two steps: a getter such as
 * GetControls, GetTabs, GetGridColumns or GetListViewGroups returns the collection as object, and
 * the matching Add helper casts that object back to the collection type, so the collection, not
 * its owner, must be passed to the Add helper. The color getters return Color.Transparent or a
 * SystemColors entry for the color setters to use. No state is kept between calls; a target of the
 * wrong type throws InvalidCastException, and a null target passes the cast but fails with
 * NullReferenceException at the member access.
 */
namespace Stock
{
	using DevComponents.DotNetBar;
	using Frame;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Resources;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	public partial class Frm_OutOrder : FrmBaseFrame
	{
		/// <summary>
		/// Every helper here is marked NoInlining, so the JIT keeps it as a separate call instead
		/// of folding its body into the caller. This one needs a DotNetBar ColorEx as target and
		/// stores the enum value unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorSchemePart(object target, eColorSchemePart value)
		{
			((ColorEx)target).ColorSchemePart = value;
		}

		/// <summary>
		/// The style's ForeColor is returned as object so it can be handed to another helper
		/// without naming its type; SetColorSchemePart accepts it only if it really is a ColorEx.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleForeColor(object target)
		{
			return ((ItemStyle)target).ForeColor;
		}

		/// <summary>
		/// The angle is passed straight through with no range check here, so any limits are those
		/// of ItemStyle itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGradientAngle(object target, int value)
		{
			((ItemStyle)target).GradientAngle = value;
		}

		/// <summary>
		/// Location is relative to the parent's client area, and once Dock is set to anything but
		/// None the layout engine overrides it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLocation(object target, Point value)
		{
			((Control)target).Location = value;
		}

		/// <summary>
		/// The string cast lets null through but throws InvalidCastException for any non-string
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object target, object value)
		{
			((Control)target).Text = (string)value;
		}

		/// <summary>
		/// Pass the returned collection, not the control itself, to AddControl, which casts its
		/// target to Control.ControlCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object target)
		{
			return ((Control)target).Controls;
		}

		/// <summary>
		/// A WinForms control has a single parent, so adding one that already sits in another
		/// parent's collection moves it here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object target, object value)
		{
			((Control.ControlCollection)target).Add((Control)value);
		}

		/// <summary>
		/// Color.Transparent has alpha 0; it only works as a BackColor on controls that accept it,
		/// as noted at SetBackColor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetTransparentColor()
		{
			return Color.Transparent;
		}

		/// <summary>
		/// A control whose type does not enable SupportsTransparentBackColor rejects a transparent
		/// BackColor with ArgumentException, so pairing this with GetTransparentColor works only
		/// for controls that allow it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object target, Color value)
		{
			((Control)target).BackColor = value;
		}

		/// <summary>
		/// The full DevComponents namespace is written because the usings bring in both this
		/// TabControl and System.Windows.Forms.TabControl, and the bare name would be ambiguous.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCanReorderTabs(object target, bool value)
		{
			((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
		}

		/// <summary>
		/// Name is the key for lookups such as Controls[name]; like SetText, the cast accepts null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		/// <summary>
		/// The value must be a Font or null; any other type fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTabFont(object target, object value)
		{
			((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
		}

		/// <summary>
		/// Selects by zero-based position in Tabs, so a tab has to be added with AddTab before its
		/// index can select it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTabIndex(object target, int value)
		{
			((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
		}

		/// <summary>
		/// TabIndex orders focus among siblings: with 0, 1 and 2 on three controls in one parent,
		/// the Tab key visits them in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object target, int value)
		{
			((Control)target).TabIndex = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabLayoutType(object target, eTabLayoutType value)
		{
			((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
		}

		/// <summary>
		/// Docked siblings are laid out in reverse z-order, so the order in which they were added
		/// to the parent's Controls decides which edge space each one gets.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDock(object target, DockStyle value)
		{
			((Control)target).Dock = value;
		}

		/// <summary>
		/// Padding is inner spacing applied to child layout; Padding(1) with a Fill-docked child
		/// leaves a one-pixel gap on every side.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPadding(object target, System.Windows.Forms.Padding value)
		{
			((Control)target).Padding = value;
		}

		/// <summary>
		/// Border and BorderSide act on an ItemStyle object, not on the control that owns the
		/// style.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorder(object target, eBorderType value)
		{
			((ItemStyle)target).Border = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorderSide(object target, eBorderSide value)
		{
			((ItemStyle)target).BorderSide = value;
		}

		/// <summary>
		/// The target must be a Panel or a subclass; TabStop false keeps the panel itself out of
		/// the focus order, while its children stay focusable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelTabStop(object target, bool value)
		{
			((Panel)target).TabStop = value;
		}

		/// <summary>
		/// With Top|Right the control keeps its distance from the parent's right edge as the parent
		/// widens; Anchor and Dock reset each other, so the one set last wins.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object target, AnchorStyles value)
		{
			((Control)target).Anchor = value;
		}

		/// <summary>
		/// The value is written to the DotNetBar TabControl's Style property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStripStyle(object target, eTabStripStyle value)
		{
			((DevComponents.DotNetBar.TabControl)target).Style = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTabs(object target)
		{
			// Returned as object for AddTab, which casts it back to TabsCollection.
			return ((DevComponents.DotNetBar.TabControl)target).Tabs;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddTab(object target, object value)
		{
			// Passes on the int that TabsCollection.Add returns, which the caller may discard.
			return ((TabsCollection)target).Add((TabItem)value);
		}

		/// <summary>
		/// The handler is appended with +=, so adding the same delegate twice makes it run twice
		/// per change; the value must be exactly a TabStrip.SelectedTabChangedEventHandler, because
		/// another delegate type with the same signature fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedTabChangedHandler(object target, object value)
		{
			((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)value;
		}

		/// <summary>
		/// Links a TabControlPanel to its TabItem; a plain Panel as target fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelTabItem(object target, object value)
		{
			((TabControlPanel)target).TabItem = (TabItem)value;
		}

		/// <summary>
		/// ColumnCount and ColumnStyles are separate, and adding styles does not change the count,
		/// so two columns at 30 and 70 percent need both this call and two AddColumnStyle calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnCount(object target, int value)
		{
			((TableLayoutPanel)target).ColumnCount = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumnStyles(object target)
		{
			return ((TableLayoutPanel)target).ColumnStyles;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddColumnStyle(object target, object value)
		{
			// Styles apply to columns in the order they are added, so the first style added sizes
			// column 0.
			return ((TableLayoutColumnStyleCollection)target).Add((ColumnStyle)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableLayoutControls(object target)
		{
			// Returned as object so AddTableLayoutControl can cast it back to
			// TableLayoutControlCollection, whose Add overload takes a cell position.
			return ((TableLayoutPanel)target).Controls;
		}

		/// <summary>
		/// Column comes first, then row, both zero-based: column 1, row 0 is the second cell of the
		/// top row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTableLayoutControl(object target, object value, int column, int row)
		{
			((TableLayoutControlCollection)target).Add((Control)value, column, row);
		}

		/// <summary>
		/// RowCount pairs with AddRowStyle the same way ColumnCount pairs with AddColumnStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowCount(object target, int value)
		{
			((TableLayoutPanel)target).RowCount = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowStyles(object target)
		{
			return ((TableLayoutPanel)target).RowStyles;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddRowStyle(object target, object value)
		{
			return ((TableLayoutRowStyleCollection)target).Add((RowStyle)value);
		}

		/// <summary>
		/// With false, the grid shows no blank new-row line at the bottom, so Rows.Count matches
		/// the data rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows(object target, bool value)
		{
			((DataGridView)target).AllowUserToAddRows = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows(object target, bool value)
		{
			((DataGridView)target).AllowUserToDeleteRows = value;
		}

		/// <summary>
		/// Reordering by the user changes a column's DisplayIndex but not its Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToOrderColumns(object target, bool value)
		{
			((DataGridView)target).AllowUserToOrderColumns = value;
		}

		/// <summary>
		/// The color affects a grid only once this style object is assigned through a setter such
		/// as SetGridDefaultCellStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).BackColor = value;
		}

		/// <summary>
		/// The alternating style applies to odd-indexed rows (1, 3, 5 and so on) and overrides the
		/// default style only for the properties it sets.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAlternatingRowsDefaultCellStyle(object target, object value)
		{
			((DataGridView)target).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
		{
			((DataGridViewCellStyle)target).Alignment = value;
		}

		/// <summary>
		/// SystemColors values follow the current Windows theme, so this getter and the others like
		/// it return theme colors, not fixed RGB values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlColor()
		{
			return SystemColors.Control;
		}

		/// <summary>
		/// A null font on a cell style falls back to the font inherited from the grid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(object target, object value)
		{
			((DataGridViewCellStyle)target).Font = (Font)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowTextColor()
		{
			return SystemColors.WindowText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleForeColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).ForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}

		/// <summary>
		/// Paired with GetHighlightColor and GetHighlightTextColor, selected cells take the system
		/// selection colors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).SelectionBackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightTextColor()
		{
			return SystemColors.HighlightText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionForeColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).SelectionForeColor = value;
		}

		/// <summary>
		/// With True, long text wraps inside the cell; the row grows only if the grid's auto-size
		/// settings allow it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
		{
			((DataGridViewCellStyle)target).WrapMode = value;
		}

		/// <summary>
		/// While EnableHeadersVisualStyles is true, some header colors set here are ignored in
		/// favor of the visual style.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
		{
			((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
		{
			((DataGridView)target).ColumnHeadersHeightSizeMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridColumns(object target)
		{
			return ((DataGridView)target).Columns;
		}

		/// <summary>
		/// AddRange needs a real DataGridViewColumn array, so a List fails the cast; columns are
		/// appended in array order, which sets their first display order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddGridColumns(object target, object value)
		{
			((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDefaultCellStyle(object target, object value)
		{
			((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColor(object target, Color value)
		{
			((DataGridView)target).GridColor = value;
		}

		/// <summary>
		/// A read-only grid blocks editing in every cell, whatever per-column values
		/// SetBandReadOnly gives.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridReadOnly(object target, bool value)
		{
			((DataGridView)target).ReadOnly = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth(object target, int value)
		{
			((DataGridView)target).RowHeadersWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate(object target)
		{
			// New rows are cloned from the RowTemplate, so setting its Height with SetRowHeight
			// gives each later row that height.
			return ((DataGridView)target).RowTemplate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object target, int value)
		{
			((DataGridViewRow)target).Height = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectionMode(object target, DataGridViewSelectionMode value)
		{
			((DataGridView)target).SelectionMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowCellToolTips(object target, bool value)
		{
			((DataGridView)target).ShowCellToolTips = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object target, bool value)
		{
			((Control)target).Visible = value;
		}

		/// <summary>
		/// CellContentClick fires only on a cell's content, such as a button or link, while
		/// CellDoubleClick fires anywhere in the cell; each call adds another handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellContentClickHandler(object target, object value)
		{
			((DataGridView)target).CellContentClick += (DataGridViewCellEventHandler)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellDoubleClickHandler(object target, object value)
		{
			((DataGridView)target).CellDoubleClick += (DataGridViewCellEventHandler)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddGridSelectionChangedHandler(object target, object value)
		{
			((DataGridView)target).SelectionChanged += (EventHandler)value;
		}

		/// <summary>
		/// DataPropertyName names the data-source member the column binds to; a name that matches
		/// no member leaves the column empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataPropertyName(object target, object value)
		{
			((DataGridViewColumn)target).DataPropertyName = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHeaderText(object target, object value)
		{
			((DataGridViewColumn)target).HeaderText = (string)value;
		}

		/// <summary>
		/// Name is the key for Columns[name] lookups and is separate from HeaderText, which is only
		/// the visible caption.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object target, object value)
		{
			((DataGridViewColumn)target).Name = (string)value;
		}

		/// <summary>
		/// DataGridViewBand is the shared base of rows and columns, so this and SetBandVisible work
		/// on either.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandReadOnly(object target, bool value)
		{
			((DataGridViewBand)target).ReadOnly = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandVisible(object target, bool value)
		{
			((DataGridViewBand)target).Visible = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnToolTipText(object target, object value)
		{
			((DataGridViewColumn)target).ToolTipText = (string)value;
		}

		/// <summary>
		/// Format is applied to IFormattable values; "N2" shows 1234.5 as 1,234.50 under an en-US
		/// culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFormat(object target, object value)
		{
			((DataGridViewCellStyle)target).Format = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandDefaultCellStyle(object target, object value)
		{
			((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
		}

		/// <summary>
		/// Width in pixels, which has no effect while the column's auto-size mode sizes or fills
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object target, int value)
		{
			((DataGridViewColumn)target).Width = value;
		}

		/// <summary>
		/// Takes any object with no cast; it is shown for null or DBNull cells and must suit the
		/// cell type, such as a string for text cells.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleNullValue(object target, object value)
		{
			((DataGridViewCellStyle)target).NullValue = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetListViewBorderStyle(object target, BorderStyle value)
		{
			((ListView)target).BorderStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListViewColumns(object target)
		{
			// The ListView Columns and Groups follow the same getter-then-Add pattern as the grid
			// and the tab control.
			return ((ListView)target).Columns;
		}

		/// <summary>
		/// Needs a ColumnHeader array; the headers appear in array order and are visible only in
		/// Details view.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumnHeaders(object target, object value)
		{
			((ListView.ColumnHeaderCollection)target).AddRange((ColumnHeader[])value);
		}

		/// <summary>
		/// Header is the caption drawn above the group, while Name, set by SetGroupName, is the key
		/// for Groups[name].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupHeader(object target, object value)
		{
			((ListViewGroup)target).Header = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupName(object target, object value)
		{
			((ListViewGroup)target).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListViewGroups(object target)
		{
			return ((ListView)target).Groups;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddListViewGroups(object target, object value)
		{
			((ListViewGroupCollection)target).AddRange((ListViewGroup[])value);
		}

		/// <summary>
		/// With false, selected items stay highlighted after the ListView loses focus.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHideSelection(object target, bool value)
		{
			((ListView)target).HideSelection = value;
		}

		/// <summary>
		/// Images in LargeIcon and Tile views come from this list, and an item's ImageIndex points
		/// into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLargeImageList(object target, object value)
		{
			((ListView)target).LargeImageList = (ImageList)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowItemToolTips(object target, bool value)
		{
			((ListView)target).ShowItemToolTips = value;
		}

		/// <summary>
		/// TileSize takes effect only when View is Tile.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTileSize(object target, Size value)
		{
			((ListView)target).TileSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseCompatibleStateImageBehavior(object target, bool value)
		{
			((ListView)target).UseCompatibleStateImageBehavior = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetListViewView(object target, View value)
		{
			((ListView)target).View = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddListViewSelectedIndexChangedHandler(object target, object value)
		{
			((ListView)target).SelectedIndexChanged += (EventHandler)value;
		}

		/// <summary>
		/// These event adders take any Control, not only a ListView, and each call adds another
		/// handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddKeyDownHandler(object target, object value)
		{
			((Control)target).KeyDown += (KeyEventHandler)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseDoubleClickHandler(object target, object value)
		{
			((Control)target).MouseDoubleClick += (MouseEventHandler)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseUpHandler(object target, object value)
		{
			((Control)target).MouseUp += (MouseEventHandler)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeaderWidth(object target, int value)
		{
			((ColumnHeader)target).Width = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImageListColorDepth(object target, ColorDepth value)
		{
			((ImageList)target).ColorDepth = value;
		}

		/// <summary>
		/// Each image stored in the list is scaled to ImageSize, for example 32 by 32 pixels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImageSize(object target, Size value)
		{
			((ImageList)target).ImageSize = value;
		}

		/// <summary>
		/// Pixels of this color are drawn transparent in images from the list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImageListTransparentColor(object target, Color value)
		{
			((ImageList)target).TransparentColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelBorderStyle(object target, BorderStyle value)
		{
			((Panel)target).BorderStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAccessibleRole(object target, AccessibleRole value)
		{
			((Control)target).AccessibleRole = value;
		}

		/// <summary>
		/// Stores the grid in the dgv_Using member; target and value must be a dgvToolButton and a
		/// DataGridView, or subclasses of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonGrid(object target, object value)
		{
			((Frame.MyControls.dgvToolButton)target).dgv_Using = (DataGridView)value;
		}

		/// <summary>
		/// The caption is stored as given, and the string cast accepts null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonExcelCaption(object target, object value)
		{
			((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
		}
	}
}
