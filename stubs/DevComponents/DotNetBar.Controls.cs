// Stand-in for DevComponents DotNetBar (commercial WinForms control library, not available here):
// the buttons, labels, panels, forms, bars, balloon tip, splitter and the DevComponents.DotNetBar.Controls
// editors. Each is the WinForms control it behaves like; the styling members keep their values and draw nothing.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar
{
    /// <summary>What DotNetBar's PopupItemControl (the base of ButtonX) offers to its callers.</summary>
    public interface PopupItemControl
    {
        eDotNetBarStyle Style { get; set; }
        void PerformClick();
    }

    /// <summary>What DotNetBar's BaseItemControl (the base of LabelX, CheckBoxX ...) offers to its callers.</summary>
    public interface BaseItemControl
    {
        ElementStyle BackgroundStyle { get; }
        eDotNetBarStyle Style { get; set; }
    }

    /// <summary>The one tooltip that shows the Tooltip texts of the stand-in controls.</summary>
    internal static class Tips
    {
        static ToolTip _tip;
        internal static void Set(Control c, string text)
        {
            if (_tip == null) _tip = new ToolTip();
            _tip.SetToolTip(c, text);
        }
    }

    public partial class ButtonX : Button, PopupItemControl
    {
        eButtonTextAlignment _textAlignment = eButtonTextAlignment.Center;
        eImagePosition _imagePosition = eImagePosition.Left;
        string _tooltip = "";
        SubItemsCollection _subItems;

        public ButtonX() { TextImageRelation = TextImageRelation.ImageBeforeText; }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// Checked is only stored here: the button is never drawn pressed for it, unlike
        /// DotNetBar's ButtonX, which paints a checked button in its pressed state.
        /// </summary>
        public bool Checked { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eRenderMode RenderMode { get; set; }
        /// <summary>
        /// PressedImage and HoverImage are only stored and never replace Image, unlike DotNetBar,
        /// which shows them while the button is pressed or under the mouse.
        /// </summary>
        public Image PressedImage { get; set; }
        public Image HoverImage { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImageTextSpacing { get; set; }
        public eButtonTextAlignment ImageTextAlignment { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }

        public eButtonTextAlignment TextAlignment
        {
            get { return _textAlignment; }
            set
            {
                _textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft
                    : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }

        public eImagePosition ImagePosition
        {
            get { return _imagePosition; }
            set
            {
                _imagePosition = value;
                TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText
                    : value == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
                    : value == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }

        public string Tooltip
        {
            get { return _tooltip; }
            set { _tooltip = value ?? ""; Tips.Set(this, _tooltip); }
        }

        /// <summary>The button's drop-down items (the code only clears them).</summary>
        public SubItemsCollection SubItems { get { return _subItems ?? (_subItems = new SubItemsCollection()); } }

        /// <summary>Raises Click as a mouse click would.</summary>
        public void RaiseClick() { OnClick(EventArgs.Empty); }

        /// <summary>Clicks the button from code, also while it (or its panel) is hidden, as DotNetBar's does;
        /// a disabled button does nothing. (The form's Accept/Cancel keys use the WinForms click.)</summary>
        public new void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }

        /// <summary>The pulse is an animation only: nothing to draw here.</summary>
        public void Pulse() { }
    }

    /// <summary>A colour-picking button: a click opens the colour dialog.</summary>
    public class ColorPickerButton : ButtonX
    {
        Color _selectedColor = Color.Empty;
        public bool DisplayMoreColors { get; set; } = true;
        public Rectangle SelectedColorImageRectangle { get; set; }
        public Color SelectedColor
        {
            get { return _selectedColor; }
            // The colour fills the whole button's BackColor here, while DotNetBar's
            // ColorPickerButton paints it only inside SelectedColorImageRectangle, which this stub
            // stores and ignores.
            set { _selectedColor = value; BackColor = value.IsEmpty ? SystemColors.Control : value; }
        }
        protected override void OnClick(EventArgs e)
        {
            // A click opens the framework's colour dialog at once, unlike DotNetBar, which first
            // drops down a colour palette and offers the dialog from its More Colors entry. Here
            // DisplayMoreColors only decides whether the dialog opens with its custom-colour part
            // shown.
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.FullOpen = DisplayMoreColors;
                if (!_selectedColor.IsEmpty) dlg.Color = _selectedColor;
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) SelectedColor = dlg.Color;
            }
            base.OnClick(e);
        }
    }

    public class LabelX : Label, BaseItemControl
    {
        StringAlignment _textAlignment = StringAlignment.Near, _lineAlignment = StringAlignment.Center;
        string _displayTooltip = "";
        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool WordWrap { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public StringAlignment TextAlignment { get { return _textAlignment; } set { _textAlignment = value; Align(); } }
        public StringAlignment TextLineAlignment { get { return _lineAlignment; } set { _lineAlignment = value; Align(); } }
        public int PaddingLeft { get { return Padding.Left; } set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); } }
        public string DisplayTooltip { get { return _displayTooltip; } set { _displayTooltip = value ?? ""; Tips.Set(this, _displayTooltip); } }

        void Align()
        {
            int col = (int)_textAlignment, row = (int)_lineAlignment;   // Near, Center, Far
            ContentAlignment[] map =
            {
                ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight
            };
            TextAlign = map[row * 3 + col];
        }
    }

    /// <summary>DotNetBar's panel: a container; its Text is drawn as the panel's caption.</summary>
    public class PanelEx : ContainerControl
    {
        public PanelEx() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }
        public ItemStyle Style { get; } = new ItemStyle();
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            using (StringFormat f = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
            using (Brush b = new SolidBrush(Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color))
                e.Graphics.DrawString(Text, Font, b, ClientRectangle, f);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }

    /// <summary>DotNetBar's styled panel (base of GroupPanel).</summary>
    public class PanelControl : ContainerControl
    {
        public PanelControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    /// <summary>
    /// A plain Form: none of DotNetBar's Office 2007 window frame is drawn.
    /// </summary>
    public class Office2007Form : Form { }

    public class Office2007RibbonForm : Form
    {
        public new void Dispose(bool disposing) { base.Dispose(disposing); }
    }

    /// <summary>DotNetBar's message box: the framework's.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    /// <summary>Small window showing a caption and text near a control (DotNetBar's balloon), closing on a click
    /// or after AutoCloseTimeOut seconds. BalloonControl is that window while shown.</summary>
    public partial class BalloonTip : Component
    {
        readonly System.Collections.Generic.Dictionary<Control, string> _texts = new System.Collections.Generic.Dictionary<Control, string>();
        readonly System.Collections.Generic.Dictionary<Control, string> _captions = new System.Collections.Generic.Dictionary<Control, string>();
        readonly System.Collections.Generic.Dictionary<Control, Image> _images = new System.Collections.Generic.Dictionary<Control, Image>();
        Form _balloon;
        Timer _timer;

        /// <summary>
        /// No close button is drawn on the balloon whatever ShowCloseButton holds, unlike
        /// DotNetBar's BalloonTip. A click on the balloon or its text closes it instead.
        /// </summary>
        public bool ShowCloseButton { get; set; } = true;
        /// <summary>
        /// InitialDelay is stored but unused. The balloon opens on the control's MouseHover, so the
        /// system hover time sets the delay, not this value as in DotNetBar.
        /// </summary>
        public int InitialDelay { get; set; } = 500;
        public eBallonStyle Style { get; set; }
        public eAlertAnimation AlertAnimation { get; set; }
        public int AlertAnimationDuration { get; set; }
        public bool ShowBalloonOnFocus { get; set; }
        /// <summary>Whether a shown balloon closes by itself after AutoCloseTimeOut seconds (0: never).</summary>
        public bool AutoClose { get; set; } = true;
        public int AutoCloseTimeOut { get; set; }
        public int DefaultBalloonWidth { get; set; } = 200;
        public bool AntiAlias { get; set; } = true;
        public bool AutoResize { get; set; } = true;
        public int TooltipDuration { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get { return _balloon != null && _balloon.Visible; } set { if (!value) CloseBalloon(); } }
        /// <summary>The balloon window while it is shown, else null.</summary>
        public Control BalloonControl { get { return _balloon; } }

        public void SetBalloonText(Control control, string text)
        {
            bool known = _texts.ContainsKey(control);
            if (string.IsNullOrEmpty(text)) { _texts.Remove(control); return; }
            _texts[control] = text;
            if (!known)
            {
                control.MouseHover += delegate { if (Enabled && _texts.ContainsKey(control)) ShowBalloon(control); };
                control.Enter += delegate { if (Enabled && ShowBalloonOnFocus && _texts.ContainsKey(control)) ShowBalloon(control); };
            }
        }

        public void SetBalloonCaption(Control control, string caption) { _captions[control] = caption; }
        public void SetImage(Control control, Image image) { _images[control] = image; }

        public void ShowBalloon(Control control)
        {
            CloseBalloon();
            string text, caption;
            _texts.TryGetValue(control, out text);
            _captions.TryGetValue(control, out caption);
            Form f = new Form
            {
                FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                StartPosition = FormStartPosition.Manual, BackColor = SystemColors.Info, Padding = new Padding(6)
            };
            Label body = new Label { Text = text ?? "", Dock = DockStyle.Fill, ForeColor = SystemColors.InfoText };
            f.Controls.Add(body);
            Image image;
            if (_images.TryGetValue(control, out image) && image != null)
                f.Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Left, Width = image.Width + 6, SizeMode = PictureBoxSizeMode.CenterImage });
            if (!string.IsNullOrEmpty(caption))
                f.Controls.Add(new Label { Text = caption, Dock = DockStyle.Top, Height = 20, Font = new Font(f.Font, FontStyle.Bold), ForeColor = SystemColors.InfoText });
            using (Graphics g = f.CreateGraphics())
            {
                SizeF s = g.MeasureString(body.Text, f.Font, DefaultBalloonWidth);
                f.Size = new Size(DefaultBalloonWidth + 12, (int)s.Height + 20 + (string.IsNullOrEmpty(caption) ? 0 : 20));
            }
            f.Location = control.PointToScreen(new Point(0, control.Height));
            EventHandler close = delegate { CloseBalloon(); };
            f.Click += close; body.Click += close;
            _balloon = f;
            f.Show(control.FindForm());
            if (AutoClose && AutoCloseTimeOut > 0)
            {
                _timer = new Timer { Interval = AutoCloseTimeOut * 1000 };
                _timer.Tick += close;
                _timer.Start();
            }
        }

        public void CloseBalloon()
        {
            if (_timer != null) { _timer.Dispose(); _timer = null; }
            if (_balloon != null) { Form f = _balloon; _balloon = null; f.Close(); f.Dispose(); }
        }

        protected override void Dispose(bool disposing) { if (disposing) CloseBalloon(); base.Dispose(disposing); }
    }

    /// <summary>DotNetBar's rich tooltip provider; the project only creates it.</summary>
    public class SuperTooltip : Component { }

    /// <summary>Base of the items of a Bar; each is shown by a ToolStripItem.</summary>
    public abstract class BaseItem : Component
    {
        ToolStripItem _view;
        string _name = "", _text = "", _tooltip = "";
        bool _visible = true;

        public event EventHandler Click;

        public string Name { get { return _name; } set { _name = value; View.Name = value; } }
        public virtual string Text { get { return _text; } set { _text = value; View.Text = value; } }
        public bool Visible { get { return _visible; } set { _visible = value; View.Visible = value; } }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public bool Stretch { get; set; }
        public Cursor Cursor { get; set; }
        public string Tooltip { get { return _tooltip; } set { _tooltip = value; View.ToolTipText = value; } }

        internal ToolStripItem View
        {
            get
            {
                if (_view == null)
                {
                    _view = CreateView();
                    _view.Click += delegate { OnClick(EventArgs.Empty); };
                }
                return _view;
            }
        }

        protected abstract ToolStripItem CreateView();
        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
    }

    public class ButtonItem : BaseItem
    {
        protected override ToolStripItem CreateView() { return new ToolStripMenuItem(); }
    }

    public class LabelItem : BaseItem
    {
        public Color ForeColor { get { return View.ForeColor; } set { View.ForeColor = value; } }
        public int PaddingTop { get { return View.Padding.Top; } set { View.Padding = new Padding(View.Padding.Left, value, View.Padding.Right, View.Padding.Bottom); } }
        public int Width { get { return View.Width; } set { View.AutoSize = false; View.Width = value; } }
        protected override ToolStripItem CreateView() { return new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft }; }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event EventHandler Changed;
        public void AddRange(BaseItem[] items) { foreach (BaseItem i in items) Add(i); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, BaseItem item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>DotNetBar's tool/status bar: a status strip showing its items.</summary>
    public class Bar : StatusStrip
    {
        readonly SubItemsCollection _items = new SubItemsCollection();
        public Bar()
        {
            SizingGrip = false;
            _items.Changed += delegate
            {
                base.Items.Clear();
                foreach (BaseItem item in _items)
                {
                    if (item.BeginGroup && base.Items.Count > 0) base.Items.Add(new ToolStripSeparator());
                    if (item.View is ToolStripStatusLabel) ((ToolStripStatusLabel)item.View).Spring = item.Stretch;
                    base.Items.Add(item.View);
                }
            };
        }
        public new SubItemsCollection Items { get { return _items; } }
        public bool AntiAlias { get; set; }
        public eBarType BarType { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public int ItemSpacing { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A splitter that can collapse (hide) the control it is tied to.</summary>
    public class ExpandableSplitter : Splitter
    {
        public ExpandableSplitter() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        Control _expandable;
        bool _expanded = true;

        public Control ExpandableControl { get { return _expandable; } set { _expandable = value; if (value != null) value.Visible = _expanded; } }
        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; if (_expandable != null) _expandable.Visible = value; }
        }

        /// <summary>
        /// Only a double-click anywhere on the splitter toggles here, and no expand button is
        /// drawn. DotNetBar's splitter toggles from a click on its drawn expand button, which the
        /// ExpandFill and ExpandLine colours style.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Expanded = !Expanded; }

        public eSplitterStyle Style { get; set; }
        public eSplitterGripStyle GripStyle { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    // DotNetBar's controls all take a transparent BackColor, which designer code sets.
    public class TextBoxX : TextBox
    {
        public TextBoxX() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public bool FocusHighlightEnabled { get; set; }
        /// <summary>
        /// WatermarkText is stored but never drawn, unlike DotNetBar's TextBoxX, which shows it as
        /// grey hint text while the box is empty. ButtonCustom likewise adds no button to the box.
        /// </summary>
        public string WatermarkText { get; set; } = "";
        public bool WatermarkEnabled { get; set; } = true;
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        public bool PreventEnterBeep { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (PreventEnterBeep && e.KeyChar == '\r' && !Multiline) e.Handled = true;
        }
    }

    public class ComboBoxEx : ComboBox
    {
        /// <summary>The framework's box can't be see-through: a transparent BackColor gives the default colour.</summary>
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value.A < 255 ? Color.Empty : value; } }
        public eDotNetBarStyle Style { get; set; }
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool FocusHighlightEnabled { get; set; }
        public int PopupWidth { get { return DropDownWidth; } set { if (value > 0) DropDownWidth = value; } }
        /// <summary>
        /// The watermark is kept but never drawn, unlike DotNetBar's ComboBoxEx, which shows it
        /// while nothing is selected or typed.
        /// </summary>
        public string WatermarkText { get; set; } = "";
        public bool WatermarkEnabled { get; set; } = true;

        /// <summary>Designer code makes the box owner-drawn; items are drawn here as their text (and image).</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                Rectangle r = e.Bounds;
                ComboItem ci = item as ComboItem;
                if (ci != null && ci.Image != null)
                {
                    e.Graphics.DrawImage(ci.Image, r.X, r.Y, r.Height, r.Height);
                    r = new Rectangle(r.X + r.Height + 2, r.Y, r.Width - r.Height - 2, r.Height);
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font ?? Font, r, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public partial class DataGridViewX : DataGridView
    {
        /// <summary>
        /// Stored only: headers of selected columns are not highlighted, unlike DotNetBar's
        /// DataGridViewX.
        /// </summary>
        public bool HighlightSelectedColumnHeaders { get; set; } = true;
    }

    public class CheckBoxX : CheckBox, BaseItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        /// <summary>The box's state as a value, DotNetBar's defaults: "Y" checked, "N" unchecked.</summary>
        public object CheckValue
        {
            get { return Checked ? "Y" : "N"; }
            set { Checked = "Y".Equals(value); }
        }
    }

    public class ProgressBarX : ProgressBar, BaseItemControl
    {
        public ProgressBarX() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    public class ReflectionImage : PictureBox, BaseItemControl
    {
        /// <summary>
        /// Shows the image zoomed with no mirrored reflection beneath it, unlike DotNetBar's
        /// ReflectionImage.
        /// </summary>
        public ReflectionImage() { SizeMode = PictureBoxSizeMode.Zoom; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>
    /// A plain Label: no reflection is drawn, and Text is shown as it is. DotNetBar text-markup
    /// tags therefore appear literally instead of being rendered as they are in DotNetBar's
    /// ReflectionLabel.
    /// </summary>
    public class ReflectionLabel : Label, BaseItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public MaskedTextBoxAdv() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A panel with a caption drawn at its top.</summary>
    public class GroupPanel : PanelControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            Color c = Style.TextColor.IsEmpty ? ForeColor : Style.TextColor;
            // Only the caption text is drawn, with no border or caption band. Child controls are
            // not moved below the caption, so a docked child can cover it. DotNetBar's GroupPanel
            // keeps the caption area clear.
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(2, 0, Width - 4, Font.Height + 2), c, TextFormatFlags.Left | TextFormatFlags.NoPrefix);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }
}
