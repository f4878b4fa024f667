/*
 * Wraps single WinForms and DevComponents DotNetBar member accesses in static, non-inlined methods
 * that take the target as object, cast it to one concrete type, and then set a property, attach an
 * event handler or return a value. Calls can be chained by passing results along as object:
 * GetResourceObject feeds SetBackgroundImage, GetControlBackgroundStyle feeds the ElementStyle
 * setters, and GetMonthCalendar feeds the MonthCalendarItem setters. None of the methods keeps any
 * state, so each call stands alone. Order still matters where the wrapped control lets one
 * property override another, such as an auto-sized header height or a Fill column width. A wrong
 * argument type fails at run time with InvalidCastException at the cast, and a null target fails
 * with NullReferenceException.
 */
namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Works on any cell style passed in, whether it later goes to the grid, a column, a row or
        /// a header. Each alignment value, such as MiddleRight, sets the vertical and the
        /// horizontal placement together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment o) {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = o;
        }
        /// <summary>
        /// Casting a null o to Font succeeds, which leaves the style without a font of its own. The
        /// font is then inherited from a less specific style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object o) {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Font = (System.Drawing.Font)o;
        }
        /// <summary>
        /// SystemColors values follow the user's Windows colour scheme, so styles built from these
        /// getters change with the theme instead of fixing one RGB value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor() {
            return System.Drawing.SystemColors.WindowText;
        }
        /// <summary>
        /// Color.Empty counts as unset on a cell style, so passing it lets the foreground be
        /// inherited rather than painted black.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, System.Drawing.Color o) {
            ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = o;
        }
        /// <summary>
        /// Gives the colour Windows uses for disabled text. It comes from the same theme-following
        /// source as the other SystemColors getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGrayTextColor() {
            return System.Drawing.SystemColors.GrayText;
        }
        /// <summary>
        /// Selected cells are painted with this background. Pairing it with GetHighlightColor, and
        /// the foreground with GetHighlightTextColor, keeps selected text readable under any theme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionBackColor(object e, System.Drawing.Color o) {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = o;
        }
        /// <summary>
        /// This is the theme's text colour for highlighted items and is meant to be paired with
        /// GetHighlightColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor() {
            return System.Drawing.SystemColors.HighlightText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionForeColor(object e, System.Drawing.Color o) {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = o;
        }
        /// <summary>
        /// True wraps text onto further lines inside the cell's height, False keeps it on one line
        /// and cuts it off, and NotSet takes the setting from the less specific style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWrapMode(object e, System.Windows.Forms.DataGridViewTriState o) {
            ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = o;
        }
        /// <summary>
        /// Replaces the grid's entire header style object instead of changing single properties, so
        /// any property left unset on o falls back to its default. While the grid's
        /// EnableHeadersVisualStyles is true, the theme draws the headers and colours from this
        /// style may not show.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;
        }
        /// <summary>
        /// The grid rejects a value below 4 or above 32768 with ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int o) {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeight = o;
        }
        /// <summary>
        /// AutoSize makes the grid compute the header height from its content, which overrides a
        /// height set through SetColumnHeadersHeight. DisableResizing keeps the set height and stops
        /// users dragging it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o) {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }
        /// <summary>
        /// Columns are appended in array order, which also gives their first display order. Array
        /// covariance lets a DataGridViewTextBoxColumn[] pass the cast, but an object[] holding
        /// columns does not. A null array, or a column that already belongs to a grid, makes
        /// AddRange throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object o) {
            ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])o);
        }
        /// <summary>
        /// Gives the theme's text colour for controls, for use in header or button styles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor() {
            return System.Drawing.SystemColors.ControlText;
        }
        /// <summary>
        /// The grid's DefaultCellStyle is the base of the style chain. Column and row styles set
        /// through SetBandDefaultCellStyle override only the properties they set, and every
        /// property still unset comes from here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;
        }
        /// <summary>
        /// EditOnEnter starts editing as soon as a cell becomes current, EditOnKeystroke waits for
        /// typing or F2, and EditProgrammatically leaves editing to code that calls BeginEdit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEditMode(object e, System.Windows.Forms.DataGridViewEditMode o) {
            ((System.Windows.Forms.DataGridView)e).EditMode = o;
        }
        /// <summary>
        /// Sets the colour of the lines between cells. It is only seen where the grid's
        /// CellBorderStyle draws lines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, System.Drawing.Color o) {
            ((System.Windows.Forms.DataGridView)e).GridColor = o;
        }
        /// <summary>
        /// With false, each new selection clears the previous one, so at most one cell, row or
        /// column is selected, depending on SelectionMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool o) {
            ((System.Windows.Forms.DataGridView)e).MultiSelect = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor() {
            return System.Drawing.SystemColors.Highlight;
        }
        /// <summary>
        /// Like the column header style, this replaces the whole row header style object, and theme
        /// drawing can hide its colours while header visual styles are enabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).RowHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;
        }
        /// <summary>
        /// If RowHeadersWidthSizeMode is set to an auto-size mode, the grid can recompute the width
        /// and replace this value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o) {
            ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = o;
        }
        /// <summary>
        /// Sets one row's pixel height. If o is the grid's RowTemplate, the height applies only to
        /// rows created afterwards, not to rows already present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeight(object e, int o) {
            ((System.Windows.Forms.DataGridViewRow)e).Height = o;
        }
        /// <summary>
        /// Each call adds one more subscription, so calling it twice with the same handler runs
        /// that handler twice per event. The cast needs exactly a DataGridViewCellEventHandler. A
        /// delegate with the same signature but another type, such as
        /// EventHandler&lt;DataGridViewCellEventArgs&gt;, throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellEndEditHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).CellEndEdit += (System.Windows.Forms.DataGridViewCellEventHandler)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellEnterHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).CellEnter += (System.Windows.Forms.DataGridViewCellEventHandler)o;
        }
        /// <summary>
        /// When the current cell moves, the old cell's CellLeave and validation events come before
        /// the new cell's CellEnter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellLeaveHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).CellLeave += (System.Windows.Forms.DataGridViewCellEventHandler)o;
        }
        /// <summary>
        /// The event arguments carry the cell's RowIndex and ColumnIndex. RowIndex is -1 on a
        /// column header and ColumnIndex is -1 on a row header, so a handler must check these
        /// before indexing Rows or Columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDownHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).CellMouseDown += (System.Windows.Forms.DataGridViewCellMouseEventHandler)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseUpHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).CellMouseUp += (System.Windows.Forms.DataGridViewCellMouseEventHandler)o;
        }
        /// <summary>
        /// Runs only after CellValidating has finished without being cancelled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValidatedHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).CellValidated += (System.Windows.Forms.DataGridViewCellEventHandler)o;
        }
        /// <summary>
        /// A handler can set Cancel to keep focus in the cell and stop the user leaving it.
        /// FormattedValue holds the entered value before it is parsed into the cell's value type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValidatingHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).CellValidating += (System.Windows.Forms.DataGridViewCellValidatingEventHandler)o;
        }
        /// <summary>
        /// Fires for committed changes, including values set from code. A handler that writes to
        /// cells can therefore raise the event again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValueChangedHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).CellValueChanged += (System.Windows.Forms.DataGridViewCellEventHandler)o;
        }
        /// <summary>
        /// Fires for user drags and for widths changed from code or by auto-sizing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnWidthChangedHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).ColumnWidthChanged += (System.Windows.Forms.DataGridViewColumnEventHandler)o;
        }
        /// <summary>
        /// When no DataError handler is attached, the grid shows its own error dialog whenever
        /// parsing, formatting or committing a value fails. Attaching a handler replaces that
        /// dialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDataErrorHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).DataError += (System.Windows.Forms.DataGridViewDataErrorEventHandler)o;
        }
        /// <summary>
        /// The grid reuses one editing control across cells of the same column type. Handlers that
        /// subscribe to that control's events here therefore add a new subscription each time
        /// editing starts, unless they remove the old one first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowingHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).EditingControlShowing += (System.Windows.Forms.DataGridViewEditingControlShowingEventHandler)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddScrollHandler(object e, object o) {
            ((System.Windows.Forms.DataGridView)e).Scroll += (System.Windows.Forms.ScrollEventHandler)o;
        }
        /// <summary>
        /// When the grid is data-bound, the column shows the data source member with this exact
        /// name. If no member has that name, the column stays empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object o) {
            ((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object o) {
            ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)o;
        }
        /// <summary>
        /// Limits how many characters can be typed into the column's editing text box. Values that
        /// reach the cell from data or code are not cut to this length. The default is 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxInputLength(object e, int o) {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)e).MaxInputLength = o;
        }
        /// <summary>
        /// The Name is the key for Columns[name] lookups and is separate from the header text shown
        /// to users.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object o) {
            ((System.Windows.Forms.DataGridViewColumn)e).Name = (string)o;
        }
        /// <summary>
        /// The cast is to DataGridViewTextBoxColumn, so passing a button column throws
        /// InvalidCastException even though every column has a SortMode. Automatic sorts when the
        /// user clicks the header, and NotSortable ignores header clicks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object e, System.Windows.Forms.DataGridViewColumnSortMode o) {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWidth(object e, int o) {
            ((System.Windows.Forms.DataGridViewColumn)e).Width = o;
        }
        /// <summary>
        /// DataGridViewBand is the base class of both columns and rows, so this one wrapper sets
        /// either. The band's style wins over the grid's DefaultCellStyle for each property it
        /// sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o) {
            ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;
        }
        /// <summary>
        /// A value below 2 is rejected with ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumWidth(object e, int o) {
            ((System.Windows.Forms.DataGridViewColumn)e).MinimumWidth = o;
        }
        /// <summary>
        /// Fill columns share the width left over by the other columns in proportion to their
        /// FillWeight. Any mode other than None or NotSet lets the grid override a width set
        /// through SetWidth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(object e, System.Windows.Forms.DataGridViewAutoSizeColumnMode o) {
            ((System.Windows.Forms.DataGridViewColumn)e).AutoSizeMode = o;
        }
        /// <summary>
        /// The value must be above zero. For example, two Fill columns with weights 100 and 300
        /// sharing 400 leftover pixels get about 100 and 300 pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFillWeight(object e, float o) {
            ((System.Windows.Forms.DataGridViewColumn)e).FillWeight = o;
        }
        /// <summary>
        /// This is a .NET format string applied when a cell value is displayed. For example, "N2"
        /// shows 1234.5 as 1,234.50 under en-US culture. Format strings that don't fit the value's
        /// type have no effect on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o) {
           ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)o;
        }
        /// <summary>
        /// NotSet takes the setting from the grid's AllowUserToResizeColumns or
        /// AllowUserToResizeRows, depending on whether the band is a column or a row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetResizable(object e, System.Windows.Forms.DataGridViewTriState o) {
            ((System.Windows.Forms.DataGridViewBand)e).Resizable = o;
        }
        /// <summary>
        /// The text appears on the buttons only while UseColumnTextForButtonValue is true.
        /// Otherwise each button shows its own cell value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object o) {
            ((System.Windows.Forms.DataGridViewButtonColumn)e).Text = (string)o;
        }
        /// <summary>
        /// Shown when the pointer rests on the column header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(object e, object o) {
            ((System.Windows.Forms.DataGridViewColumn)e).ToolTipText = (string)o;
        }
        /// <summary>
        /// When true, every button in the column shows the column's Text and the cells' own values
        /// are not displayed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object e, bool o) {
            ((System.Windows.Forms.DataGridViewButtonColumn)e).UseColumnTextForButtonValue = o;
        }
        /// <summary>
        /// Only controls derived from PopupItemControl pass the cast. The enum chooses the
        /// DotNetBar drawing style of the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o) {
            ((DevComponents.DotNetBar.PopupItemControl)e).Style = o;
        }
        /// <summary>
        /// Gives Color.Transparent, which lets a control show its parent's background where the
        /// control accepts a transparent colour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() {
            return System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// GetObject returns null when no resource has that name and throws on a null name. The
        /// result comes back as object, and SetBackgroundImage then needs it to be an Image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o) {
            return ((System.Resources.ResourceManager)e).GetObject((string)o);
        }
        /// <summary>
        /// Casting a null o to Image succeeds, and assigning it removes the background image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object e, object o) {
            ((System.Windows.Forms.Control)e).BackgroundImage = (System.Drawing.Image)o;
        }
        /// <summary>
        /// Tile repeats the image, Stretch scales it to the control's size, Zoom scales it while
        /// keeping its aspect ratio, and Center and None draw it once at its own size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object e, System.Windows.Forms.ImageLayout o) {
            ((System.Windows.Forms.Control)e).BackgroundImageLayout = o;
        }
        /// <summary>
        /// Fires when the pointer leaves the control's client area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseLeaveHandler(object e, object o) {
            ((System.Windows.Forms.Control)e).MouseLeave += (System.EventHandler)o;
        }
        /// <summary>
        /// This and the following TextNumBox setters write the member exactly as named. The cast
        /// accepts only Frame.TextNumBox or a type derived from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowDown(object e, bool o) {
            ((Frame.TextNumBox)e).allowDown = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowEnter(object e, bool o) {
            ((Frame.TextNumBox)e).allowEnter = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object e, bool o) {
            ((Frame.TextNumBox)e).AllowNegative = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowUp(object e, bool o) {
            ((Frame.TextNumBox)e).allowUp = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object e, int o) {
            ((Frame.TextNumBox)e).DecimalPlaces = o;
        }
        /// <summary>
        /// The enum value is passed through unchanged to the member of the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInput_字符输入控制(object e, Frame.TextNumBox.enum_字符输入控制 o) {
            ((Frame.TextNumBox)e).Input_字符输入控制 = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputType(object e, Frame.TextNumBox.enumInputType o) {
            ((Frame.TextNumBox)e).InputType = o;
        }
        /// <summary>
        /// Limits text the user types. Text assigned from code can still be longer. A negative
        /// value throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object e, int o) {
            ((System.Windows.Forms.TextBoxBase)e).MaxLength = o;
        }
        /// <summary>
        /// Fires on every change, including changes made from code, so each keystroke runs the
        /// handler. AddLeaveHandler's event fires once, when focus moves away.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object e, object o) {
            ((System.Windows.Forms.Control)e).TextChanged += (System.EventHandler)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLeaveHandler(object e, object o) {
            ((System.Windows.Forms.Control)e).Leave += (System.EventHandler)o;
        }
        /// <summary>
        /// The cast accepts only DevComponents DateTimeInput, the same type used by the format and
        /// calendar wrappers below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object e, bool o) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).AllowEmptyState = o;
        }
        /// <summary>
        /// The result is returned as object. The ElementStyle setters below cast it back, so it
        /// must be an ElementStyle to be passed on to them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlBackgroundStyle(object e) {
            return ((DevComponents.Editors.VisualControlBase)e).BackgroundStyle;
        }
        /// <summary>
        /// Unlike the cell style setters above, this targets a DevComponents ElementStyle, such as
        /// the object returned by the background style getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, System.Drawing.Color o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColor = o;
        }
        /// <summary>
        /// The cast targets the InputButtonSettings object, not the DateTimeInput itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShortcut(object e, DevComponents.DotNetBar.eShortcut o) {
            ((DevComponents.Editors.InputButtonSettings)e).Shortcut = o;
        }
        /// <summary>
        /// The string is passed through unchanged. A null o passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object e, object o) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).CustomFormat = (string)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object e, bool o) {
            ((DevComponents.Editors.VisualControlBase)e).FocusHighlightEnabled = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeFormat(object e, DevComponents.Editors.eDateTimePickerFormat o) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Format = o;
        }
        /// <summary>
        /// Returned as object. The MonthCalendarItem setters below cast it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object e) {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).MonthCalendar;
        }
        /// <summary>
        /// The array must be exactly a DateTime[], and a null o passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object e, object o) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).AnnuallyMarkedDates = (System.DateTime[])o;
        }
        /// <summary>
        /// Casts to CalendarBase rather than MonthCalendarItem, so it accepts the broader base
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object e) {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)e).BackgroundStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor() {
            return System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Returns the style as object. It can be handed to the ElementStyle setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object e) {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).CommandsBackgroundStyle;
        }
        /// <summary>
        /// Scheme parts take their colours from the active DotNetBar colour scheme instead of fixed
        /// values, so they follow scheme changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColor2SchemePart = o;
        }
        /// <summary>
        /// The int angle is handed over unchanged to control the direction of the two-colour
        /// gradient.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object e, int o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColorGradientAngle = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColorSchemePart = o;
        }
        /// <summary>
        /// Only the top border is set here. The other sides keep whatever the style already has.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderTop = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderTopColorSchemePart = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object e, int o) {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderTopWidth = o;
        }
        /// <summary>
        /// The DateTime passed in is assigned as is, with no trimming to the first of the month.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object e, System.DateTime o) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).DisplayMonth = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object e, object o) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MarkedDates = (System.DateTime[])o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object e, object o) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MonthlyMarkedDates = (System.DateTime[])o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object e) {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).NavigationBackgroundStyle;
        }
        /// <summary>
        /// Switches the calendar's today button on or off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object e, bool o) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).TodayButtonVisible = o;
        }
        /// <summary>
        /// Takes a DayOfWeek[]. A DateTime[] like the other marked-date setters take fails the
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object e, object o) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).WeeklyMarkedDays = (System.DayOfWeek[])o;
        }
        /// <summary>
        /// This and the following MyComboBox setters write the member exactly as named. Only
        /// Common.MyComboBox or a derived type passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object e, bool o) {
            ((Common.MyComboBox)e).Add_Space = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxAllowDown(object e, bool o) {
            ((Common.MyComboBox)e).allowDown = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxAllowEnter(object e, bool o) {
            ((Common.MyComboBox)e).allowEnter = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxAllowUp(object e, bool o) {
            ((Common.MyComboBox)e).allowUp = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentType(object e, Common.EnumContentType o) {
            ((Common.MyComboBox)e).ContentType = o;
        }
        /// <summary>
        /// With OwnerDrawFixed or OwnerDrawVariable, the combo box paints nothing itself and a
        /// DrawItem handler must draw each item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object e, System.Windows.Forms.DrawMode o) {
            ((System.Windows.Forms.ComboBox)e).DrawMode = o;
        }
        /// <summary>
        /// DropDownList allows only values from the list, while DropDown also accepts typed text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object e, System.Windows.Forms.ComboBoxStyle o) {
            ((System.Windows.Forms.ComboBox)e).DropDownStyle = o;
        }
        /// <summary>
        /// Enables the Format event and FormatString when list items are turned into display text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object e, bool o) {
            ((System.Windows.Forms.ListControl)e).FormattingEnabled = o;
        }
        /// <summary>
        /// Item height matters in the owner-draw modes set through SetDrawMode. In Normal mode the
        /// font decides the height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object e, int o) {
            ((System.Windows.Forms.ComboBox)e).ItemHeight = o;
        }
        /// <summary>
        /// The (string) cast accepts a string or null. Any other type throws InvalidCastException,
        /// because no ToString conversion is made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOption(object e, object o) {
            ((Common.MyComboBox)e).option = (string)o;
        }
    }
}
