/*
 * Gives this form a set of static one-step helpers, each of which casts its untyped arguments to a
 * concrete WinForms, System.Drawing or DevComponents DotNetBar type and then reads a property,
 * assigns one, adds a child, attaches a handler or finishes initialization. The getters return
 * nested style objects as plain objects, such as a panel's ItemStyle, that style's ColorEx entries
 * or a text box's ElementStyle border, and the matching setters take those same objects, so a
 * caller walks from a control down to a style and sets values on it. Columns, tabs and child
 * controls are built up by pairing a collection getter with an add helper. EndInit, the
 * ResumeLayout variants and PerformControlLayout belong after all other settings are applied.
 * Arguments go straight into the casts, so a null target throws NullReferenceException and a
 * target of the wrong type throws InvalidCastException.
 */
using System.Runtime.CompilerServices;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        /// <summary>
        /// Sets the outer Size, borders included; if AutoSize is turned on through SetAutoSize, the
        /// control may resize itself afterwards, so this size is not guaranteed to stay.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, global::System.Drawing.Size o)
        {
            ((global::System.Windows.Forms.Control)e).Size = o;
        }

        /// <summary>
        /// Returns the PanelEx's ItemStyle as an object, which is the target type expected by
        /// SetItemStyleAlignment, SetGradientAngle, SetItemBorder, SetBorderSide,
        /// SetBackgroundImage and the BackColor1, BackColor2, BorderColor and ForeColor getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            return ((global::DevComponents.DotNetBar.PanelEx)e).Style;
        }

        /// <summary>
        /// StringAlignment has three values, Near, Center and Far, which mean left, centred and
        /// right for left-to-right text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object e, global::System.Drawing.StringAlignment o)
        {
            ((global::DevComponents.DotNetBar.ItemStyle)e).Alignment = o;
        }

        /// <summary>
        /// Returns the first gradient colour as a ColorEx object, meant for SetColorExColor or
        /// SetColorSchemePart; passing it to a helper that casts to ItemStyle throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object e)
        {
            return ((global::DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }

        /// <summary>
        /// Color.White stays white under every Windows theme, whereas the SystemColors getters
        /// further down follow the user's colour settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWhite()
        {
            return global::System.Drawing.Color.White;
        }

        /// <summary>
        /// The target must be a DotNetBar ColorEx, such as the object returned by GetBackColor1,
        /// GetBackColor2, GetBorderColor or GetForeColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, global::System.Drawing.Color o)
        {
            ((global::DevComponents.DotNetBar.ColorEx)e).Color = o;
        }

        /// <summary>
        /// Second gradient colour; together with BackColor1 and the angle from SetGradientAngle it
        /// makes up the panel's gradient.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object e)
        {
            return ((global::DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }

        /// <summary>
        /// Color.FromArgb with three ints builds an opaque colour with alpha 255, and each argument
        /// must lie between 0 and 255: ColorFromRgb(255, 128, 0) gives opaque orange, while 256 in
        /// any position throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color ColorFromRgb(int e, int o, int y)
        {
            return global::System.Drawing.Color.FromArgb(e, o, y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object e)
        {
            return ((global::DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, global::DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((global::DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeColor(object e)
        {
            return ((global::DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }

        /// <summary>
        /// The angle is given in degrees and sets the direction in which BackColor1 blends into
        /// BackColor2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int o)
        {
            ((global::DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o;
        }

        /// <summary>
        /// In WinForms, Dock and Anchor exclude each other: a Dock other than None resets Anchor to
        /// Top|Left, and setting Anchor resets Dock to None, so whichever of the two is set last
        /// wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, global::System.Windows.Forms.DockStyle o)
        {
            ((global::System.Windows.Forms.Control)e).Dock = o;
        }

        /// <summary>
        /// Location is measured in pixels from the top-left corner of the parent's client area; for
        /// a docked control the layout engine overrides it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, global::System.Drawing.Point o)
        {
            ((global::System.Windows.Forms.Control)e).Location = o;
        }

        /// <summary>
        /// Returns the ControlCollection, which is the type AddControl casts to; passing a plain
        /// control to AddControl instead throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((global::System.Windows.Forms.Control)e).Controls;
        }

        /// <summary>
        /// Adding a control makes the collection's owner its parent; a control that already has
        /// another parent is first removed from that parent, so a control can be in only one
        /// collection at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o)
        {
            ((global::System.Windows.Forms.Control.ControlCollection)e).Add((global::System.Windows.Forms.Control)o);
        }

        /// <summary>
        /// AccessibleRole tells accessibility clients how to describe the control; Default lets the
        /// control report its own role.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, global::System.Windows.Forms.AccessibleRole o)
        {
            ((global::System.Windows.Forms.Control)e).AccessibleRole = o;
        }

        /// <summary>
        /// Anchored edges keep a fixed distance to the parent's matching edges when the parent
        /// resizes, so anchoring both Left and Right stretches the control's width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, global::System.Windows.Forms.AnchorStyles o)
        {
            ((global::System.Windows.Forms.Control)e).Anchor = o;
        }

        /// <summary>
        /// The name is cast to string, so a string or null passes the cast and any other object
        /// throws; WinForms does not require unique names, and looking up a name returns the first
        /// match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((global::System.Windows.Forms.Control)e).Name = (string)o;
        }

        /// <summary>
        /// TabIndex sets the order in which the Tab key moves focus among sibling controls, lowest
        /// value first; a negative value throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int o)
        {
            ((global::System.Windows.Forms.Control)e).TabIndex = o;
        }

        /// <summary>
        /// += appends to the Click invocation list, so registering the same delegate twice runs it
        /// twice per click; the object must be an EventHandler, and a delegate of any other type
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object o)
        {
            ((global::System.Windows.Forms.Control)e).Click += (global::System.EventHandler)o;
        }

        /// <summary>
        /// DisplayMember names the property shown for each bound item; an empty string makes the
        /// control show each item's ToString result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object e, object o)
        {
            ((global::System.Windows.Forms.ListControl)e).DisplayMember = (string)o;
        }

        /// <summary>
        /// With Normal, Windows paints the items; OwnerDrawFixed and OwnerDrawVariable leave the
        /// painting to DrawItem handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object e, global::System.Windows.Forms.DrawMode o)
        {
            ((global::System.Windows.Forms.ComboBox)e).DrawMode = o;
        }

        /// <summary>
        /// DropDownList allows only listed items to be picked, DropDown also accepts typed text,
        /// and Simple keeps the list always visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object e, global::System.Windows.Forms.ComboBoxStyle o)
        {
            ((global::System.Windows.Forms.ComboBox)e).DropDownStyle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object e, bool o)
        {
            ((global::System.Windows.Forms.ListControl)e).FormattingEnabled = o;
        }

        /// <summary>
        /// ComboBox.ItemHeight rejects values below 1 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object e, int o)
        {
            ((global::System.Windows.Forms.ComboBox)e).ItemHeight = o;
        }

        /// <summary>
        /// This sets the DotNetBar visual style of a ComboBoxEx, not its drop-down behaviour, which
        /// SetDropDownStyle controls; the two properties belong to different types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxStyle(object e, global::DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((global::DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o)
        {
            ((global::System.Windows.Forms.Control)e).AutoSize = o;
        }

        /// <summary>
        /// Transparent has alpha 0, and Control.BackColor throws ArgumentException for it unless
        /// the control's style supports transparent back colours, in which case the parent shows
        /// through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetTransparent()
        {
            return global::System.Drawing.Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, global::System.Drawing.Color o)
        {
            ((global::System.Windows.Forms.Control)e).BackColor = o;
        }

        /// <summary>
        /// Returns the TextBoxX's ElementStyle border, which is the target for SetBorderBottom,
        /// SetBorderBottomColor, SetBorderBottomWidth and SetStyleClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            return ((global::DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        /// <summary>
        /// Affects only the bottom edge; the other three edges keep their own border settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, global::DevComponents.DotNetBar.eStyleBorderType o)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BorderBottom = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, global::System.Drawing.Color o)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object o)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)e).Class = (string)o;
        }

        /// <summary>
        /// The target must be a Frame.TextBoxLine, and any other text box type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, global::System.Drawing.Color o)
        {
            ((global::Frame.TextBoxLine)e).LineColor = o;
        }

        /// <summary>
        /// The cast is to TextBoxBase, so TextBox, RichTextBox and DotNetBar's TextBoxX, which
        /// derives from TextBox, are all accepted; ReadOnly still allows selecting and copying
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool o)
        {
            ((global::System.Windows.Forms.TextBoxBase)e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object e, bool o)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).CanReorderTabs = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFixedTabSize(object e, global::System.Drawing.Size o)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).FixedTabSize = o;
        }

        /// <summary>
        /// The argument is cast to Font, so null passes and any other object throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object e, object o)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (global::System.Drawing.Font)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object e, global::DevComponents.DotNetBar.eTabStripStyle o)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).Style = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object e, global::DevComponents.DotNetBar.eTabLayoutType o)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).TabLayoutType = o;
        }

        /// <summary>
        /// Returns the int that TabsCollection.Add gives back; the tab's content is linked
        /// separately through SetAttachedControl and SetPanelTabItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object e, object o)
        {
            return ((global::DevComponents.DotNetBar.TabsCollection)e).Add((global::DevComponents.DotNetBar.TabItem)o);
        }

        /// <summary>
        /// Padding is the space inside the control's edges that holds its content and docked
        /// children; new Padding(5) leaves 5 pixels on every side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object e, global::System.Windows.Forms.Padding o)
        {
            ((global::System.Windows.Forms.Control)e).Padding = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBorder(object e, global::DevComponents.DotNetBar.eBorderType o)
        {
            ((global::DevComponents.DotNetBar.ItemStyle)e).Border = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderSide(object e, global::DevComponents.DotNetBar.eBorderSide o)
        {
            ((global::DevComponents.DotNetBar.ItemStyle)e).BorderSide = o;
        }

        /// <summary>
        /// TabControlPanel.TabItem and TabItem.AttachedControl point at each other, so setting both
        /// links a panel to its tab in each direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object e, object o)
        {
            ((global::DevComponents.DotNetBar.TabControlPanel)e).TabItem = (global::DevComponents.DotNetBar.TabItem)o;
        }

        /// <summary>
        /// BackgroundStyle is defined on BaseItemControl, so any DotNetBar control derived from it
        /// is accepted; the returned ElementStyle suits SetStyleClass and the border setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e)
        {
            return ((global::DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
        }

        /// <summary>
        /// With WordWrap on, a LabelX breaks long text over several lines within its width instead
        /// of clipping it on one line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWordWrap(object e, bool o)
        {
            ((global::DevComponents.DotNetBar.LabelX)e).WordWrap = o;
        }

        /// <summary>
        /// SystemColors.Control follows the current Windows colour scheme, so its value can differ
        /// between machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetControlColor()
        {
            return global::System.Drawing.SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object e, global::System.Drawing.Color o)
        {
            ((global::DevComponents.DotNetBar.PanelEx)e).CanvasColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object e, global::DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((global::DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = o;
        }

        /// <summary>
        /// Reads an image from the project's resources; SetBackgroundImage casts it to Image, so
        /// the resource has to be an image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormatImage()
        {
            return global::ItemsSetting.Properties.Resources.Excel_供应商资料格式;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object e, object o)
        {
            ((global::DevComponents.DotNetBar.ItemStyle)e).BackgroundImage = (global::System.Drawing.Image)o;
        }

        /// <summary>
        /// AttachedControl is the control shown while this tab is selected; SetPanelTabItem sets
        /// the link in the other direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object e, object o)
        {
            ((global::DevComponents.DotNetBar.TabItem)e).AttachedControl = (global::System.Windows.Forms.Control)o;
        }

        /// <summary>
        /// Name identifies the tab in code, while Text from SetTabItemText is the caption shown on
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object e, object o)
        {
            ((global::DevComponents.DotNetBar.TabItem)e).Name = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object e, object o)
        {
            ((global::DevComponents.DotNetBar.TabItem)e).Text = (string)o;
        }

        /// <summary>
        /// When true, the grid keeps a blank new row at the bottom that Rows.Count includes, so
        /// three data rows give Rows.Count 4; when false, it gives 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool o)
        {
            ((global::System.Windows.Forms.DataGridView)e).AllowUserToAddRows = o;
        }

        /// <summary>
        /// Covers only deletion by the user; code can still remove rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object e, bool o)
        {
            ((global::System.Windows.Forms.DataGridView)e).AllowUserToDeleteRows = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object e, bool o)
        {
            ((global::System.Windows.Forms.DataGridView)e).AllowUserToResizeRows = o;
        }

        /// <summary>
        /// DataGridViewContentAlignment combines vertical and horizontal placement, such as
        /// MiddleCenter, and NotSet inherits the alignment from the enclosing style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object e, global::System.Windows.Forms.DataGridViewContentAlignment o)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).Alignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellBackColor(object e, global::System.Drawing.Color o)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).BackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFont(object e, object o)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).Font = (global::System.Drawing.Font)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWindowTextColor()
        {
            return global::System.Drawing.SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellForeColor(object e, global::System.Drawing.Color o)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = o;
        }

        /// <summary>
        /// Highlight and HighlightText form the theme's matched selection pair, so selected cells
        /// keep readable contrast under any colour scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetHighlightColor()
        {
            return global::System.Drawing.SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionBackColor(object e, global::System.Drawing.Color o)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetHighlightTextColor()
        {
            return global::System.Drawing.SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionForeColor(object e, global::System.Drawing.Color o)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = o;
        }

        /// <summary>
        /// True wraps long text onto further lines within the cell; NotSet takes the setting from
        /// the inherited style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellWrapMode(object e, global::System.Windows.Forms.DataGridViewTriState o)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = o;
        }

        /// <summary>
        /// The back colour in this style shows on headers only when the grid's
        /// EnableHeadersVisualStyles is false; otherwise the system theme paints the header
        /// backgrounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o)
        {
            ((global::System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)o;
        }

        /// <summary>
        /// AutoSize fits the header row to its content and overrides any manually set height, while
        /// EnableResizing lets the user drag the height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((global::System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            return ((global::System.Windows.Forms.DataGridView)e).Columns;
        }

        /// <summary>
        /// AddRange needs a DataGridViewColumn[], and array covariance also lets an array of a
        /// derived type such as DataGridViewTextBoxColumn[] pass the cast; a column that already
        /// belongs to a grid makes AddRange throw InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumns(object e, object o)
        {
            ((global::System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((global::System.Windows.Forms.DataGridViewColumn[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWindowColor()
        {
            return global::System.Drawing.SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetControlTextColor()
        {
            return global::System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// DefaultCellStyle is the base style for every cell, and column, row and cell styles
        /// override single values of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((global::System.Windows.Forms.DataGridView)e).DefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, global::System.Drawing.Color o)
        {
            ((global::System.Windows.Forms.DataGridView)e).GridColor = o;
        }

        /// <summary>
        /// HighlightSelectedColumnHeaders exists only on DataGridViewX, so a plain DataGridView
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object e, bool o)
        {
            ((global::DevComponents.DotNetBar.Controls.DataGridViewX)e).HighlightSelectedColumnHeaders = o;
        }

        /// <summary>
        /// When false, at most one cell, row or column can be selected at a time, depending on the
        /// mode set through SetSelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool o)
        {
            ((global::System.Windows.Forms.DataGridView)e).MultiSelect = o;
        }

        /// <summary>
        /// Setting ReadOnly on the whole grid blocks editing in every cell, regardless of any
        /// column set through SetBandReadOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool o)
        {
            ((global::System.Windows.Forms.DataGridView)e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((global::System.Windows.Forms.DataGridView)e).RowHeadersWidth = o;
        }

        /// <summary>
        /// RowTemplate shapes only rows created after it changes, so SetRowHeight on it must run
        /// before rows are added; existing rows keep their height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            return ((global::System.Windows.Forms.DataGridView)e).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o)
        {
            ((global::System.Windows.Forms.DataGridViewRow)e).Height = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, global::System.Windows.Forms.DataGridViewSelectionMode o)
        {
            ((global::System.Windows.Forms.DataGridView)e).SelectionMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, global::System.Drawing.ContentAlignment o)
        {
            ((global::System.Windows.Forms.Label)e).TextAlign = o;
        }

        /// <summary>
        /// DataPropertyName binds the column to a data-source field by name; when no field matches,
        /// the cells stay empty and nothing is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object o)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object o)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)o;
        }

        /// <summary>
        /// Name is the key for lookups such as Columns["..."], while HeaderText from SetHeaderText
        /// is the caption shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)e).Name = (string)o;
        }

        /// <summary>
        /// DataGridViewBand is the base of both columns and rows, so this works on either; ReadOnly
        /// set on the grid still wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool o)
        {
            ((global::System.Windows.Forms.DataGridViewBand)e).ReadOnly = o;
        }

        /// <summary>
        /// The width may not be below the column's MinimumWidth; a smaller value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)e).Width = o;
        }

        /// <summary>
        /// Format is a .NET format string for cell values: "N2" shows 1234.5 as 1,234.50 under a
        /// culture with comma grouping and point decimals, and it has no effect on string values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFormat(object e, object o)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)o;
        }

        /// <summary>
        /// A band style overrides the grid's DefaultCellStyle for that one column or row only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((global::System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)o;
        }

        /// <summary>
        /// NotSet takes the resize permission from the grid-wide AllowUserToResize setting, and
        /// False stops the user from dragging this band.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, global::System.Windows.Forms.DataGridViewTriState o)
        {
            ((global::System.Windows.Forms.DataGridViewBand)e).Resizable = o;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the form's outer Size ends up larger
        /// by the frame thickness.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, global::System.Drawing.Size o)
        {
            ((global::System.Windows.Forms.Form)e).ClientSize = o;
        }

        /// <summary>
        /// Children that have no Font of their own inherit this one, so setting it on the form
        /// changes every such child.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object o)
        {
            ((global::System.Windows.Forms.Control)e).Font = (global::System.Drawing.Font)o;
        }

        /// <summary>
        /// Performs the same assignment to Control.Name as SetControlName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object e, object o)
        {
            ((global::System.Windows.Forms.Control)e).Name = (string)o;
        }

        /// <summary>
        /// Load fires once, before the form is first shown; += appends, so registering the same
        /// handler twice runs it twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object o)
        {
            ((global::System.Windows.Forms.Form)e).Load += (global::System.EventHandler)o;
        }

        /// <summary>
        /// ResumeLayout(false) ends a SuspendLayout without laying out right away, so a later
        /// PerformControlLayout lays everything out in one pass; true lays out at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((global::System.Windows.Forms.Control)e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((global::System.Windows.Forms.Control)e).PerformLayout();
        }

        /// <summary>
        /// EndInit closes an earlier BeginInit on a component that implements ISupportInitialize,
        /// such as a DataGridView; a target without the interface throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((global::System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// Makes the same ResumeLayout call as ResumeControlLayout but requires a DotNetBar
        /// TabControl as the target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).ResumeLayout(o);
        }

        /// <summary>
        /// Makes the same call as ResumeControlLayout with the target typed as Control, so the form
        /// itself is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((global::System.Windows.Forms.Control)e).ResumeLayout(o);
        }
    }
}
