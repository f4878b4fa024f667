// Stand-in for DevComponents DotNetBar (commercial WinForms control library, not available here):
// the DevComponents.Editors input controls. DateTimeInput is a DateTimePicker with DotNetBar's Format enum,
// IntegerInput a NumericUpDown with an int Value, ComboItem the item of a ComboBoxEx. Styling keeps values only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx; the box shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Center;
        public override string ToString() { return Text; }
    }

    /// <summary>Settings of a button inside an input control (drop-down, free-text, custom).</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public bool Checked { get; set; }
        public bool AutoRepeat { get; set; }
        public string Text { get; set; } = "";
        public eShortcut Shortcut { get; set; }
        public string ShortcutText { get; set; } = "";
    }

    /// <summary>What DotNetBar's VisualControlBase (base of the editors) offers to its callers.</summary>
    public interface VisualControlBase
    {
        ElementStyle BackgroundStyle { get; }
        bool FocusHighlightEnabled { get; set; }
    }

    /// <summary>What DotNetBar's NumericInputBase (base of IntegerInput) offers to its callers.</summary>
    public interface NumericInputBase : VisualControlBase
    {
        bool AllowEmptyState { get; set; }
        bool AutoOverwrite { get; set; }
        InputButtonSettings ButtonFreeText { get; }
        bool ShowUpDown { get; set; }
        bool FreeTextEntryMode { get; set; }
    }

    /// <summary>An integer input: a NumericUpDown whose Value, bounds and step are ints (no bounds by default).</summary>
    public partial class IntegerInput : NumericUpDown, NumericInputBase
    {
        public IntegerInput()
        {
            DecimalPlaces = 0;
            Maximum = int.MaxValue;
            Minimum = int.MinValue;
            base.Value = 0;
        }

        /// <summary>The framework's box can't be see-through: a transparent BackColor gives the default colour.</summary>
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value.A < 255 ? Color.Empty : value; } }

        public new int Value { get { return (int)base.Value; } set { base.Value = value; } }
        public int MaxValue { get { return (int)Maximum; } set { Maximum = value; } }
        public int MinValue { get { return (int)Minimum; } set { Minimum = value; } }
        public new int Increment { get { return (int)base.Increment; } set { base.Increment = value; } }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
        public bool AllowEmptyState { get; set; }
        public bool AutoOverwrite { get; set; }
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get; set; }
        public bool FreeTextEntryMode { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Base of the calendar parts; carries their background style.</summary>
    public class CalendarBase
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>The drop-down calendar settings of a DateTimeInput (values only: the picker's own calendar shows).</summary>
    public class MonthCalendarItem : CalendarBase
    {
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; }
        public DateTime FirstMonth { get; set; }
        public Size CalendarDimensions { get; set; } = new Size(1, 1);
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public bool TodayButtonVisible { get; set; }
        public bool ClearButtonVisible { get; set; }
    }

    /// <summary>A date (and time) input: the WinForms DateTimePicker, with DotNetBar's Format enum. As DotNetBar's,
    /// it takes any date: one outside MinDate..MaxDate (DateTime.MinValue is its "no date") is kept and shows blank
    /// until a date is picked; text set from code is parsed as a date.</summary>
    public class DateTimeInput : DateTimePicker, VisualControlBase, ISupportInitialize
    {
        eDateTimePickerFormat _format = eDateTimePickerFormat.Short;
        string _customFormat;
        bool _empty;
        DateTime _emptyValue;

        public DateTimeInput()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.Format = DateTimePickerFormat.Short;
            // Mono's drop-down calendar (a private field): a day picked there is a change even when it is the day held
            // (DotNetBar's input starts with no date, so a first pick always changes it). Mono lays its day and weekday
            // texts whole lines only, in cells one Font.Height high, and so draws none at most font sizes: let them overrun.
            MonthCalendar calendar = typeof(DateTimePicker).GetField("month_calendar", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this) as MonthCalendar;
            if (calendar == null) return;
            DropDown += (s, e) => _droppedAt = base.Value;
            calendar.DateSelected += (s, e) => { if (base.Value == _droppedAt) OnValueChanged(EventArgs.Empty); };
            StringFormat days = typeof(MonthCalendar).GetField("centered_format", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(calendar) as StringFormat;
            if (days != null) days.FormatFlags &= ~StringFormatFlags.LineLimit;
        }
        DateTime _droppedAt;

        public new eDateTimePickerFormat Format { get { return _format; } set { _format = value; if (!_empty) ApplyFormat(); } }
        public new string CustomFormat { get { return _customFormat; } set { _customFormat = value; if (!_empty) ApplyFormat(); } }

        public new DateTime Value
        {
            get { return _empty ? _emptyValue : base.Value; }
            set
            {
                if (value < MinDate || value > MaxDate) { _emptyValue = value; SetEmpty(true); return; }
                SetEmpty(false);
                base.Value = value;
            }
        }

        public override string Text
        {
            get { return _empty ? "" : base.Text; }
            set
            {
                DateTime d;
                if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value, out d)) Value = d;
                else base.Text = value;
            }
        }

        void SetEmpty(bool empty)
        {
            if (_empty == empty) return;
            _empty = empty;
            if (empty) { base.Format = DateTimePickerFormat.Custom; base.CustomFormat = " "; }
            else ApplyFormat();
        }

        void ApplyFormat()
        {
            base.CustomFormat = _customFormat;
            switch (_format)
            {
                case eDateTimePickerFormat.Short: base.Format = DateTimePickerFormat.Short; break;
                case eDateTimePickerFormat.Long: base.Format = DateTimePickerFormat.Long; break;
                case eDateTimePickerFormat.Custom: base.Format = string.IsNullOrEmpty(_customFormat) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom; break;   // no pattern: the short date
                case eDateTimePickerFormat.DetailedDate:   // date with the time of day
                    base.Format = DateTimePickerFormat.Custom;
                    base.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                    break;
            }
        }

        /// <summary>A date picked while blank ends the blank state. A changed value raises TextChanged too (as DotNetBar's
        /// does; Mono's picker raises none): once, the framework's own that follows at the same value is dropped.</summary>
        protected override void OnValueChanged(EventArgs e)
        {
            SetEmpty(false);
            base.OnValueChanged(e);
            base.OnTextChanged(e);
            _textSentAt = base.Value;
        }

        DateTime? _textSentAt;
        protected override void OnTextChanged(EventArgs e)
        {
            bool sent = _textSentAt == base.Value;
            _textSentAt = null;
            if (!sent) base.OnTextChanged(e);
        }

        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings { Visible = true };
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool AllowEmptyState { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public bool IsPopupCalendarOpen { get; set; }

        // Designer code brackets its settings with BeginInit/EndInit; nothing needs to wait for the end here.
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>DotNetBar's month calendar: the WinForms MonthCalendar. PaintLabel is not raised (the framework draws the days).</summary>
    public class MonthCalendarAdv : MonthCalendar
    {
        public MonthCalendarAdv() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get { return SelectionStart; } set { SetDate(value); } }
        public DateTime[] MarkedDates { get { return BoldedDates; } set { BoldedDates = value ?? new DateTime[0]; } }
        public DateTime[] AnnuallyMarkedDates { get { return AnnuallyBoldedDates; } set { AnnuallyBoldedDates = value ?? new DateTime[0]; } }
        public DateTime[] MonthlyMarkedDates { get { return MonthlyBoldedDates; } set { MonthlyBoldedDates = value ?? new DateTime[0]; } }
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public bool MultiSelect { get { return MaxSelectionCount > 1; } set { if (!value) MaxSelectionCount = 1; } }
        public bool ContainerControlProcessDialogKey { get; set; }
        public event DayPaintEventHandler PaintLabel;
    }

    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);

    /// <summary>A day cell of a MonthCalendarAdv.</summary>
    public class DayLabel
    {
        public DateTime Date { get; set; }
        public bool TrackMouse { get; set; } = true;
    }

    public class DayPaintEventArgs : EventArgs
    {
        readonly Graphics _g;
        readonly Rectangle _bounds;
        readonly DayLabel _label;
        public DayPaintEventArgs(Graphics g, Rectangle bounds, DayLabel label) { _g = g; _bounds = bounds; _label = label; }
        public eDayPaintParts RenderParts { get; set; } = eDayPaintParts.All;
        public void PaintBackground() { _g.FillRectangle(SystemBrushes.Window, _bounds); }
        public void PaintText(Color color)
        {
            TextRenderer.DrawText(_g, _label.Date.Day.ToString(), SystemFonts.DefaultFont, _bounds, color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
