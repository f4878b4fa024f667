/*
 * Static helpers that act on Windows Forms and DevComponents controls passed in as plain object
 * values. Each one either sets one property, adds one event handler, or returns one value; all but
 * the SystemColors getters first cast their object arguments to the expected types. Getters such
 * as GetDateMonthCalendar or GetVisualBackgroundStyle return their result as object, and callers
 * hand it straight back to the matching setters. Type checking therefore happens only at each
 * cast, at run time. No state is kept between calls: every method works only on its arguments or
 * on SystemColors. The NoInlining attribute makes the JIT keep each helper as a separate call
 * instead of merging its body into the caller.
 */
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        /// <summary>
        /// Sets the normal background of a cell style. If e is not a DataGridViewCellStyle, the
        /// cast throws InvalidCastException before anything is assigned; a null e throws
        /// NullReferenceException on the property access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).BackColor = o;
        }

        /// <summary>
        /// The font arrives as object and is cast to Font. A null o passes the reference cast
        /// unchanged, and a non-Font object throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object o)
        {
            ((DataGridViewCellStyle)e).Font = (Font)o;
        }

        /// <summary>
        /// Returns a Color value read from SystemColors at call time, not a value cached by this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            // SystemColors values are named system colors, so they follow the user's current theme
            // rather than a fixed RGB value.
            return SystemColors.WindowText;
        }

        /// <summary>
        /// Used for dimmed or disabled-looking text; like the other getters here, it takes no
        /// arguments and cannot fail on input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayTextColor()
        {
            return SystemColors.GrayText;
        }

        /// <summary>
        /// Sets the background a cell paints while selected; it is separate from BackColor, so both
        /// are usually set together on the same style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).SelectionBackColor = o;
        }

        /// <summary>
        /// Pairs with GetHighlightColor: HighlightText is the system foreground meant to be read on
        /// the Highlight background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        /// <summary>
        /// Sets the text colour of selected cells, independently of the normal ForeColor of the
        /// same style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).SelectionForeColor = o;
        }

        /// <summary>
        /// DataGridViewTriState has three values. NotSet makes the style inherit wrapping from the
        /// style above it, True wraps long text onto more lines, and False keeps it on one line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, System.Windows.Forms.DataGridViewTriState o)
        {
            ((DataGridViewCellStyle)e).WrapMode = o;
        }

        /// <summary>
        /// Replaces the whole header style object of the grid. Any header properties set earlier on
        /// the grid's previous style are not carried over.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }

        /// <summary>
        /// Header height in pixels. With ColumnHeadersHeightSizeMode set to AutoSize, the grid
        /// recomputes the height itself, so a value given here may not last; the grid also rejects
        /// heights outside its allowed range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeight(object e, int o)
        {
            ((DataGridView)e).ColumnHeadersHeight = o;
        }

        /// <summary>
        /// The size mode decides whether SetGridColumnHeadersHeight has any lasting effect, so the
        /// order and pairing of the two calls matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }

        /// <summary>
        /// The array is cast to DataGridViewColumn[]; by array covariance, an array created as a
        /// derived column type, such as DataGridViewTextBoxColumn[], also passes. The columns are
        /// appended in array order, so the array order becomes the display order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object e, object o)
        {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])o);
        }

        /// <summary>
        /// Returns the system text colour used on buttons and other control surfaces, as distinct
        /// from WindowText, which is used in window content areas.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Sets the base style that cells fall back on wherever column, row or cell styles leave a
        /// property NotSet or empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        /// <summary>
        /// The edit mode decides what starts cell editing, for example entering the cell versus a
        /// keystroke or F2, so it affects when the editing handlers below begin to fire.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object e, System.Windows.Forms.DataGridViewEditMode o)
        {
            ((DataGridView)e).EditMode = o;
        }

        /// <summary>
        /// Sets the colour of the lines drawn between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, System.Drawing.Color o)
        {
            ((DataGridView)e).GridColor = o;
        }

        /// <summary>
        /// With false, only one cell, row or column can be selected at a time, whatever the
        /// selection mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object e, bool o)
        {
            ((DataGridView)e).MultiSelect = o;
        }

        /// <summary>
        /// Returns the system selection background, typically passed to
        /// SetCellStyleSelectionBackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// Replaces the style of the row header cells on the left of the grid, separately from the
        /// column header style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }

        /// <summary>
        /// Width of the row header column in pixels. The grid rejects values outside its allowed
        /// range with an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object e, int o)
        {
            ((DataGridView)e).RowHeadersWidth = o;
        }

        /// <summary>
        /// Applies to one row object only; other rows keep their own heights.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o)
        {
            ((DataGridViewRow)e).Height = o;
        }

        /// <summary>
        /// CellEnter fires when a cell becomes current, before any editing starts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellEnter(object e, object o)
        {
            ((DataGridView)e).CellEnter += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// Mouse handlers receive row and column indexes, where -1 marks a header cell, so handlers
        /// must check for it before indexing rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseDown(object e, object o)
        {
            ((DataGridView)e).CellMouseDown += (DataGridViewCellMouseEventHandler)o;
        }

        /// <summary>
        /// Adds a handler for mouse-button release over a cell. Its event arguments carry the same
        /// row and column indexes as CellMouseDown, including -1 for headers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseUp(object e, object o)
        {
            ((DataGridView)e).CellMouseUp += (DataGridViewCellMouseEventHandler)o;
        }

        /// <summary>
        /// CellValidated runs after CellValidating has finished without cancellation, so it only
        /// sees values that passed validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellValidated(object e, object o)
        {
            ((DataGridView)e).CellValidated += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// A CellValidating handler can set Cancel to keep focus in the cell, which stops
        /// CellValidated and the move to another cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellValidating(object e, object o)
        {
            ((DataGridView)e).CellValidating += (DataGridViewCellValidatingEventHandler)o;
        }

        /// <summary>
        /// Fires for value changes made in code and for edits the user commits, so handlers may
        /// also run while the grid is being filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellValueChanged(object e, object o)
        {
            ((DataGridView)e).CellValueChanged += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// Adds a handler that runs whenever a column's width changes, whether by user drag or by
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumnWidthChanged(object e, object o)
        {
            ((DataGridView)e).ColumnWidthChanged += (DataGridViewColumnEventHandler)o;
        }

        /// <summary>
        /// Uses the plain EventHandler type, unlike the cell events above, so the handler gets no
        /// row or column index and must read CurrentCell itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCurrentCellChanged(object e, object o)
        {
            ((DataGridView)e).CurrentCellChanged += (EventHandler)o;
        }

        /// <summary>
        /// If no handler is attached to DataError, the grid shows its own error dialog when a value
        /// cannot be formatted or committed. Adding one replaces that default behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridDataError(object e, object o)
        {
            ((DataGridView)e).DataError += (DataGridViewDataErrorEventHandler)o;
        }

        /// <summary>
        /// The grid can reuse editing controls between cells, so handlers that callers attach to
        /// the editing control inside this event can pile up across edits unless they are removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridEditingControlShowing(object e, object o)
        {
            ((DataGridView)e).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)o;
        }

        /// <summary>
        /// Adds a handler that runs when the grid scrolls horizontally or vertically.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridScroll(object e, object o)
        {
            ((DataGridView)e).Scroll += (ScrollEventHandler)o;
        }

        /// <summary>
        /// Sets the hover text of a DevComponents ButtonX; a null string is accepted by the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object e, object o)
        {
            ((ButtonX)e).Tooltip = (string)o;
        }

        /// <summary>
        /// Appends the items in array order to the target collection. The collection usually comes
        /// from GetDropDownItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object e, object o)
        {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);
        }

        /// <summary>
        /// Setting Cancel to true in an Opening handler keeps the drop-down closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDropDownOpening(object e, object o)
        {
            ((ToolStripDropDown)e).Opening += (CancelEventHandler)o;
        }

        /// <summary>
        /// Sets the item's Name, which is the key ToolStripItemCollection uses for lookups by
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object o)
        {
            ((ToolStripItem)e).Name = (string)o;
        }

        /// <summary>
        /// Size is a struct, so the value is stored as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, System.Drawing.Size o)
        {
            ((ToolStripItem)e).Size = o;
        }

        /// <summary>
        /// Returns the item's child collection as object, so it can be passed straight to
        /// AddToolStripItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object e)
        {
            return ((ToolStripDropDownItem)e).DropDownItems;
        }

        /// <summary>
        /// GetObject returns null when no resource has that name; callers then pass null on to
        /// setters such as SetPictureBoxImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o)
        {
            return ((ResourceManager)e).GetObject((string)o);
        }

        /// <summary>
        /// Accepts any Control. A null image clears the background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackgroundImage(object e, object o)
        {
            ((Control)e).BackgroundImage = (Image)o;
        }

        /// <summary>
        /// The layout decides how the background image is tiled, centred, stretched or zoomed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackgroundImageLayout(object e, System.Windows.Forms.ImageLayout o)
        {
            ((Control)e).BackgroundImageLayout = o;
        }

        /// <summary>
        /// Adds a handler for when the pointer leaves the control's area. This is unrelated to
        /// Leave, which tracks keyboard focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlMouseLeave(object e, object o)
        {
            ((Control)e).MouseLeave += (EventHandler)o;
        }

        /// <summary>
        /// The helpers for MyComboBox assign its members directly, with no checks here; what each
        /// flag does is decided inside MyComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object e, bool o)
        {
            ((MyComboBox)e).Add_Space = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object e, bool o)
        {
            ((MyComboBox)e).allowDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object e, bool o)
        {
            ((MyComboBox)e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object e, bool o)
        {
            ((MyComboBox)e).allowUp = o;
        }

        /// <summary>
        /// Assigns a Common.EnumContentType value to the custom combo box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object e, Common.EnumContentType o)
        {
            ((MyComboBox)e).ContentType = o;
        }

        /// <summary>
        /// An owner-draw mode makes the combo box paint items only through DrawItem handlers, so
        /// choosing one without such a handler leaves items unpainted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object e, System.Windows.Forms.DrawMode o)
        {
            ((ComboBox)e).DrawMode = o;
        }

        /// <summary>
        /// With DropDownList the text cannot be typed and only listed items can be chosen, which
        /// matters for MaxLength and free-text validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object e, System.Windows.Forms.ComboBoxStyle o)
        {
            ((ComboBox)e).DropDownStyle = o;
        }

        /// <summary>
        /// Turns on ListControl formatting, so Format handlers and FormatString apply to displayed
        /// items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListFormattingEnabled(object e, bool o)
        {
            ((ListControl)e).FormattingEnabled = o;
        }

        /// <summary>
        /// Sets the item height in pixels used when drawing the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object e, int o)
        {
            ((ComboBox)e).ItemHeight = o;
        }

        /// <summary>
        /// Stores a string on MyComboBox's option field; null passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object e, object o)
        {
            ((MyComboBox)e).option = (string)o;
        }

        /// <summary>
        /// Fires both for user selection and for SelectedIndex changes made in code, including
        /// while items are being loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboSelectedIndexChanged(object e, object o)
        {
            ((ComboBox)e).SelectedIndexChanged += (EventHandler)o;
        }

        /// <summary>
        /// Leave tracks keyboard focus leaving the control, so it fires on tabbing away as well as
        /// on clicking elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlLeave(object e, object o)
        {
            ((Control)e).Leave += (EventHandler)o;
        }

        /// <summary>
        /// Sets whether the DevComponents date input may show no value at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateAllowEmptyState(object e, bool o)
        {
            ((DateTimeInput)e).AllowEmptyState = o;
        }

        /// <summary>
        /// Returns the control's ElementStyle as object, ready for the SetElementStyle helpers
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVisualBackgroundStyle(object e)
        {
            return ((VisualControlBase)e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor(object e, System.Drawing.Color o)
        {
            ((ElementStyle)e).BackColor = o;
        }

        /// <summary>
        /// Assigns a DevComponents eShortcut to an input-button settings object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object e, DevComponents.DotNetBar.eShortcut o)
        {
            ((InputButtonSettings)e).Shortcut = o;
        }

        /// <summary>
        /// Sets the custom date pattern string on the date input. Its use depends on the Format set
        /// through SetDateFormat.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateCustomFormat(object e, object o)
        {
            ((DateTimeInput)e).CustomFormat = (string)o;
        }

        /// <summary>
        /// Sets whether the DevComponents control shows a highlight while it has focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisualFocusHighlightEnabled(object e, bool o)
        {
            ((VisualControlBase)e).FocusHighlightEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object e, DevComponents.Editors.eDateTimePickerFormat o)
        {
            ((DateTimeInput)e).Format = o;
        }

        /// <summary>
        /// Returns the drop-down calendar of the date input, which the SetCalendar and GetCalendar
        /// helpers then work on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateMonthCalendar(object e)
        {
            return ((DateTimeInput)e).MonthCalendar;
        }

        /// <summary>
        /// Casts o to DateTime[] and sets the annually marked dates of the calendar item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarAnnuallyMarkedDates(object e, object o)
        {
            ((MonthCalendarItem)e).AnnuallyMarkedDates = (DateTime[])o;
        }

        /// <summary>
        /// Casts to CalendarBase rather than MonthCalendarItem, so it accepts any object of that
        /// type, not only what GetDateMonthCalendar returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object e)
        {
            return ((CalendarBase)e).BackgroundStyle;
        }

        /// <summary>
        /// Returns the system background colour for window content areas, the partner of
        /// WindowText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        /// <summary>
        /// Returns the style of the calendar's command area for the ElementStyle setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarCommandsBackgroundStyle(object e)
        {
            return ((MonthCalendarItem)e).CommandsBackgroundStyle;
        }

        /// <summary>
        /// Both SchemePart setters take a colour from the current DevComponents colour scheme by
        /// role, not a fixed Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((ElementStyle)e).BackColor2SchemePart = o;
        }

        /// <summary>
        /// The gradient angle is an int in degrees and is used with the second back colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorGradientAngle(object e, int o)
        {
            ((ElementStyle)e).BackColorGradientAngle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((ElementStyle)e).BackColorSchemePart = o;
        }

        /// <summary>
        /// Border type, colour role and width are three separate properties of the top border. The
        /// border shows only when the type is not none and the width is above zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((ElementStyle)e).BorderTop = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((ElementStyle)e).BorderTopColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopWidth(object e, int o)
        {
            ((ElementStyle)e).BorderTopWidth = o;
        }

        /// <summary>
        /// Sets which month the calendar item displays, from a DateTime value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarDisplayMonth(object e, DateTime o)
        {
            ((MonthCalendarItem)e).DisplayMonth = o;
        }

        /// <summary>
        /// Each marked-dates setter replaces the whole array rather than adding to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMarkedDates(object e, object o)
        {
            ((MonthCalendarItem)e).MarkedDates = (DateTime[])o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMonthlyMarkedDates(object e, object o)
        {
            ((MonthCalendarItem)e).MonthlyMarkedDates = (DateTime[])o;
        }

        /// <summary>
        /// Returns the style of the calendar's navigation area as object for the ElementStyle
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarNavigationBackgroundStyle(object e)
        {
            return ((MonthCalendarItem)e).NavigationBackgroundStyle;
        }

        /// <summary>
        /// Sets whether the calendar item shows its today button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarTodayButtonVisible(object e, bool o)
        {
            ((MonthCalendarItem)e).TodayButtonVisible = o;
        }

        /// <summary>
        /// Takes DayOfWeek values, not dates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarWeeklyMarkedDays(object e, object o)
        {
            ((MonthCalendarItem)e).WeeklyMarkedDays = (DayOfWeek[])o;
        }

        /// <summary>
        /// Fires for every text change, including text set in code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlTextChanged(object e, object o)
        {
            ((Control)e).TextChanged += (EventHandler)o;
        }

        /// <summary>
        /// Like the MyComboBox helpers, the TextNumBox helpers only assign members; all input
        /// handling lives in TextNumBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object e, bool o)
        {
            ((TextNumBox)e).allowDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object e, bool o)
        {
            ((TextNumBox)e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object e, bool o)
        {
            ((TextNumBox)e).AllowNegative = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object e, bool o)
        {
            ((TextNumBox)e).allowUp = o;
        }

        /// <summary>
        /// Sets the decimal places on the TextNumBox. Values outside what TextNumBox handles are
        /// not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object e, int o)
        {
            ((TextNumBox)e).DecimalPlaces = o;
        }

        /// <summary>
        /// Assigns Input_字符输入控制 from the TextNumBox.enum_字符输入控制 value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInputControl(object e, TextNumBox.enum_字符输入控制 o)
        {
            ((TextNumBox)e).Input_字符输入控制 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object e, TextNumBox.enumInputType o)
        {
            ((TextNumBox)e).InputType = o;
        }

        /// <summary>
        /// TextBoxBase rejects a negative MaxLength with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxMaxLength(object e, int o)
        {
            ((TextBoxBase)e).MaxLength = o;
        }

        /// <summary>
        /// Sets the PictureBox's TabIndex, which is used only if TabStop is true, so these two
        /// calls go together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(object e, int o)
        {
            ((PictureBox)e).TabIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(object e, bool o)
        {
            ((PictureBox)e).TabStop = o;
        }

        /// <summary>
        /// Padding is a struct, so the margin is stored by value; it is used by layout containers
        /// such as flow and table panels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMargin(object e, System.Windows.Forms.Padding o)
        {
            ((Control)e).Margin = o;
        }

        /// <summary>
        /// Casts o to MyComboBox before assigning Set_绑定MyComboBox on the btn_SmallDoc, so a
        /// control of any other type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocBoundComboBox(object e, object o)
        {
            ((btn_SmallDoc)e).Set_绑定MyComboBox = (MyComboBox)o;
        }

        /// <summary>
        /// Assigns a Common.Small_Class value to Set_资料分类.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocCategory(object e, Common.Small_Class o)
        {
            ((btn_SmallDoc)e).Set_资料分类 = o;
        }

        /// <summary>
        /// DisplayMember names a property of the bound items; if no such property exists, the list
        /// shows each item's ToString result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListDisplayMember(object e, object o)
        {
            ((ListControl)e).DisplayMember = (string)o;
        }

        /// <summary>
        /// Caps typed text in the combo box; a negative value throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboMaxLength(object e, int o)
        {
            ((ComboBox)e).MaxLength = o;
        }

        /// <summary>
        /// Casts to the DevComponents ComboBoxEx, not the MyComboBox used elsewhere, and sets its
        /// visual style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = o;
        }

        /// <summary>
        /// A null image, for example a missing resource from GetResourceObject, leaves the
        /// PictureBox empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxImage(object e, object o)
        {
            ((PictureBox)e).Image = (Image)o;
        }

        /// <summary>
        /// Sets the initial delay of the BalloonTip from an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonInitialDelay(object e, int o)
        {
            ((BalloonTip)e).InitialDelay = o;
        }

        /// <summary>
        /// Sets whether the balloon shows a close button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonShowCloseButton(object e, bool o)
        {
            ((BalloonTip)e).ShowCloseButton = o;
        }

        /// <summary>
        /// Links the column to the data-source member with this name; an empty name leaves the
        /// column unbound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object e, object o)
        {
            ((DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        /// <summary>
        /// Sets only the header caption; it does not change the column's Name or DataPropertyName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object o)
        {
            ((DataGridViewColumn)e).HeaderText = (string)o;
        }
    }
}
