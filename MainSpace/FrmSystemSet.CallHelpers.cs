/*
 * One-line static wrappers, internal to the assembly. Each takes untyped object arguments, casts
 * them to the framework, DotNetBar or Parameters type it needs, and does one property set, event
 * subscription, query or dialog call. They keep no state, so results and side effects are those of
 * the wrapped member. Call order matters only where the wrapped API needs it, such as
 * SuspendLayout before its matching ResumeLayout, or showing a dialog before reading its chosen
 * path.
 */
namespace MainSpace
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using Frame;
    using Frame.Database;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmSystemSet : FrmBaseFrame
    {
        /// <summary>
        /// Every helper here casts its object arguments to the stated type, so a wrong type throws
        /// InvalidCastException. A null argument passes the cast and fails at the member call
        /// instead.
        /// </summary>
        internal static void RollBackConnection(object e, object o)
        {
           ((DBConnect)e).RollBack((Exception)o);
        }

        /// <summary>
        /// Returns only the outer exception's Message; inner exceptions and the stack trace are not
        /// included.
        /// </summary>
        internal static object GetExceptionMessage(object e)
        {
            return ((Exception)e).Message;
        }

        internal static void ExitEnvironment(int e)
        {
            // Ends the whole process with code e, so this call never returns to the caller.
            Environment.Exit(e);
        }

        internal static DialogResult ShowMessageBox(object e, object o, MessageBoxButtons @as, MessageBoxIcon by)
        {
            // e is the message text and o the caption, in that order. Swapping them swaps what the
            // user reads.
            return MessageBox.Show((string)e, (string)o, @as, by);
        }

        internal static int GetExitCode()
        {
            // Reads 0 unless something has set Environment.ExitCode earlier in this process.
            return Environment.ExitCode;
        }

        /// <summary>
        /// Close on a form that was not shown modally also disposes it, so that object must not be
        /// reused; a modally shown form is only hidden.
        /// </summary>
        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        internal static object QueryAllGoods()
        {
            // Returns whatever biz_Goods.QueryAll gives, typed as object, so callers cast it back
            // themselves.
            return Parameters.biz_Goods.QueryAll();
        }

        internal static object GetGoodsBarcode(object e)
        {
            // Reads the barcode of one goods object; SetGoodsBarcode writes the same member.
            return ((Parameters.o_Goods)e).条码;
        }

        internal static bool StringContains(object e, object o)
        {
            // This is an ordinal, case-sensitive search. A null o throws ArgumentNullException,
            // and an empty o returns true.
            return ((string)e).Contains((string)o);
        }

        internal static object SplitString(object e, object o)
        {
            // o must be a char[]. A null or empty array splits on white space.
            return ((string)e).Split((char[])o);
        }

        /// <summary>
        /// o must be a string or null, and it is written as given, with no trimming or checks in
        /// this helper.
        /// </summary>
        internal static void SetGoodsBarcode(object e, object o)
        {
            ((Parameters.o_Goods)e).条码 = (string)o;
        }

        internal static bool ModifyGoods(object e, object o)
        {
            // The result is the bool from biz_Goods.Modify, passed through unchanged, with the
            // string o forwarded as its second argument.
            return Parameters.biz_Goods.Modify((Parameters.o_Goods)e, (string)o);
        }

        internal static object QueryPiaoToByCondition(object e)
        {
            // e is forwarded unchanged as the condition string of Query_osByCond.
            return Parameters.biz_Piao_To.Query_osByCond((string)e);
        }

        internal static bool FocusControl(object e)
        {
            // Returns false when the control cannot take focus yet, for example while it is hidden
            // or disabled.
            return ((Control)e).Focus();
        }

        internal static object SelectPiaoInOutToDrafts()
        {
            // Takes no input and returns the Biz_Common draft query result as object.
            return Parameters.Biz_Common.Select_PiaoInOutTo_有草稿();
        }

        internal static bool RegexIsMatch(object e, object o)
        {
            // e is the input and o the pattern. An invalid pattern throws ArgumentException, and
            // an unanchored pattern also matches a substring.
            return System.Text.RegularExpressions.Regex.IsMatch((string)e, (string)o);
        }

        internal static object CheckGoodsDuplicateRule(object e, object o)
        {
            // Runs on the db_Goods instance passed as e, with o as its single string argument.
            return ((Parameters.db_Goods)e).check_切换商品重复规则的下拉框((string)o);
        }

        /// <summary>
        /// Setting this before ShowCommonDialog makes the folder browser open with o selected.
        /// </summary>
        internal static void SetFolderSelectedPath(object e, object o)
        {
            ((FolderBrowserDialog)e).SelectedPath = (string)o;
        }

        internal static DialogResult ShowCommonDialog(object e)
        {
            // Blocks until the user closes the dialog; the OK or Cancel result decides whether the
            // selected path is worth reading.
            return ((CommonDialog)e).ShowDialog();
        }

        internal static object GetFolderSelectedPath(object e)
        {
            // Holds the user's choice only after ShowCommonDialog returned OK. After Cancel it
            // keeps the earlier value.
            return ((FolderBrowserDialog)e).SelectedPath;
        }

        internal static bool StringEndsWith(object e, object o)
        {
            // This comparison uses the current culture, not ordinal rules. An empty o always
            // returns true.
            return ((string)e).EndsWith((string)o);
        }

        /// <summary>
        /// Only the tab's Visible flag is set here; this helper does not touch selection.
        /// </summary>
        internal static void SetTabItemVisible(object e, bool o)
        {
            ((TabItem)e).Visible = o;
        }

        /// <summary>
        /// o must be an object[]. Its items go after the existing ones, or by sort order when the
        /// combo box is sorted. A null array throws ArgumentNullException.
        /// </summary>
        internal static void AddComboItems(object e, object o)
        {
            ((ComboBox.ObjectCollection)e).AddRange((object[])o);
        }

        internal static object SelectNegativeCostGoods(object e)
        {
            // When the result is a DataSet, GetDataSetTables and GetTableAt reach its tables.
            return ((Parameters.db_Goods)e).Select_负进价及无数量存金额();
        }

        internal static object GetDataSetTables(object e)
        {
            // Returns the DataSet's own table collection rather than a snapshot, so tables added
            // later appear in it.
            return ((DataSet)e).Tables;
        }

        internal static object GetTableAt(object e, int o)
        {
            // An index outside 0 to Count - 1 throws.
            return ((DataTableCollection)e)[o];
        }

        internal static DialogResult ShowFormDialog(object e)
        {
            // A form shown modally is not disposed when it closes, so the caller still has to
            // dispose it.
            return ((Form)e).ShowDialog();
        }

        internal static char GetKeyChar(object e)
        {
            // KeyChar is the character produced, so control keys such as Backspace arrive as their
            // control characters.
            return ((KeyPressEventArgs)e).KeyChar;
        }

        /// <summary>
        /// Setting true marks the key press handled, so the control does not insert the character;
        /// together with GetKeyChar this allows per-character filtering.
        /// </summary>
        internal static void SetKeyHandled(object e, bool o)
        {
            ((KeyPressEventArgs)e).Handled = o;
        }

        /// <summary>
        /// e must implement IDisposable. A form disposed here cannot be shown again.
        /// </summary>
        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }

        /// <summary>
        /// Calls the form's own protected Dispose(bool); true also releases managed components,
        /// while false releases only unmanaged ones.
        /// </summary>
        internal static void DisposeBaseFrame(object e, bool o)
        {
            ((FrmSystemSet)e).Dispose(o);
        }

        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout on the same control. Calls nest, so
        /// each suspend needs its own resume.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        /// <summary>
        /// Must be paired with EndInit on the same object after its properties are set.
        /// </summary>
        internal static void BeginInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        /// <summary>
        /// Does the same as SuspendControlLayout and needs the same matching ResumeLayout.
        /// </summary>
        internal static void SuspendPanelLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        /// <summary>
        /// The size is stored as given, but a docked or auto-sized control may change it during
        /// layout.
        /// </summary>
        internal static void SetControlSize(object e, Size o)
        {
            ((Control)e).Size = o;
        }

        internal static object GetPanelStyle(object e)
        {
            // Returns the panel's ItemStyle, the object the style setters below act on.
            return ((PanelEx)e).Style;
        }

        /// <summary>
        /// Alignment places the style's text horizontally: Near, Center or Far.
        /// </summary>
        internal static void SetStyleAlignment(object e, StringAlignment o)
        {
            ((ItemStyle)e).Alignment = o;
        }

        internal static object GetStyleBackColor1(object e)
        {
            // Returns the style's first background colour object, which can be passed to
            // SetColorExColor or SetColorSchemePart.
            return ((ItemStyle)e).BackColor1;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetColorExColor(object e, Color o)
        {
            ((ColorEx)e).Color = o;
        }

        internal static object GetStyleBackColor2(object e)
        {
            // Second background colour of the style. With BackColor1 it forms a gradient whose
            // direction comes from SetStyleGradientAngle.
            return ((ItemStyle)e).BackColor2;
        }

        internal static Color ColorFromRgb(int e, int o, int @as)
        {
            // Alpha is always 255. Each component must be 0 to 255, otherwise ArgumentException is
            // thrown; for example, (255, 0, 0) gives opaque red.
            return Color.FromArgb(e, o, @as);
        }

        internal static object GetStyleBorderColor(object e)
        {
            return ((ItemStyle)e).BorderColor;
        }

        /// <summary>
        /// Links the colour to a part of the DotNetBar colour scheme rather than a fixed value.
        /// </summary>
        internal static void SetColorSchemePart(object e, eColorSchemePart o)
        {
            ((ColorEx)e).ColorSchemePart = o;
        }

        internal static object GetStyleForeColor(object e)
        {
            return ((ItemStyle)e).ForeColor;
        }

        /// <summary>
        /// Angle in degrees of the gradient from BackColor1 to BackColor2; for example, 90 runs it
        /// vertically.
        /// </summary>
        internal static void SetStyleGradientAngle(object e, int o)
        {
            ((ItemStyle)e).GradientAngle = o;
        }

        /// <summary>
        /// Layout ignores Location while the control is docked.
        /// </summary>
        internal static void SetControlLocation(object e, Point o)
        {
            ((Control)e).Location = o;
        }

        internal static object GetControls(object e)
        {
            // Returns the live child collection that AddControl appends to.
            return ((Control)e).Controls;
        }

        /// <summary>
        /// Adds o as a child of the collection's owner. A control already in another container is
        /// moved there, not copied.
        /// </summary>
        internal static void AddControl(object e, object o)
        {
            ((Control.ControlCollection)e).Add((Control)o);
        }

        internal static object GetTextBoxBorder(object e)
        {
            // Returns the text box's border ElementStyle, the object SetElementStyleClass works
            // on.
            return ((TextBoxX)e).Border;
        }

        /// <summary>
        /// Class names a predefined DotNetBar element style. The string is stored as given, and
        /// this helper does not check that the name exists.
        /// </summary>
        internal static void SetElementStyleClass(object e, object o)
        {
            ((ElementStyle)e).Class = (string)o;
        }

        internal static void SetFocusHighlightEnabled(object e, bool o)
        {
            ((TextBoxX)e).FocusHighlightEnabled = o;
        }

        /// <summary>
        /// Name is the key that Controls.Find and keyed lookups in a Controls collection match.
        /// </summary>
        internal static void SetControlName(object e, object o)
        {
            ((Control)e).Name = (string)o;
        }

        /// <summary>
        /// A negative TabIndex throws ArgumentOutOfRangeException. Controls with equal indexes are
        /// ordered by z-order.
        /// </summary>
        internal static void SetTabIndex(object e, int o)
        {
            ((Control)e).TabIndex = o;
        }

        internal static void SetAccessibleRole(object e, AccessibleRole o)
        {
            ((Control)e).AccessibleRole = o;
        }

        /// <summary>
        /// Setting Anchor clears any Dock on the control, and SetDock likewise resets Anchor, so
        /// the later of the two calls wins.
        /// </summary>
        internal static void SetAnchor(object e, AnchorStyles o)
        {
            ((Control)e).Anchor = o;
        }

        /// <summary>
        /// Adds the handler without removing earlier ones, so adding the same delegate twice makes
        /// it run twice per click.
        /// </summary>
        internal static void AddClickHandler(object e, object o)
        {
            ((Control)e).Click += (EventHandler)o;
        }

        internal static void SetButtonDialogResult(object e, DialogResult o)
        {
            ((ButtonX)e).DialogResult = o;
        }

        /// <summary>
        /// Controls that honour AutoSize resize to their content, so a Size set before or after
        /// this may be overridden.
        /// </summary>
        internal static void SetAutoSize(object e, bool o)
        {
            ((Control)e).AutoSize = o;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Controls that do not support a transparent background throw ArgumentException when given
        /// GetTransparentColor.
        /// </summary>
        internal static void SetBackColor(object e, Color o)
        {
            ((Control)e).BackColor = o;
        }

        /// <summary>
        /// With an owner-draw mode, the combo box draws nothing for its items unless a DrawItem
        /// handler does.
        /// </summary>
        internal static void SetDrawMode(object e, DrawMode o)
        {
            ((ComboBox)e).DrawMode = o;
        }

        /// <summary>
        /// DropDownList lets the user only pick listed items, while DropDown also allows typed
        /// text.
        /// </summary>
        internal static void SetDropDownStyle(object e, ComboBoxStyle o)
        {
            ((ComboBox)e).DropDownStyle = o;
        }

        internal static void SetFormattingEnabled(object e, bool o)
        {
            ((ListControl)e).FormattingEnabled = o;
        }

        internal static void SetItemHeight(object e, int o)
        {
            ((ComboBox)e).ItemHeight = o;
        }

        internal static void SetComboBoxExStyle(object e, eDotNetBarStyle o)
        {
            ((ComboBoxEx)e).Style = o;
        }

        internal static void SetCanReorderTabs(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = o;
        }

        internal static void SetSelectedTabFont(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (Font)o;
        }

        /// <summary>
        /// Selects the tab at that position in Tabs, counting from 0.
        /// </summary>
        internal static void SetSelectedTabIndex(object e, int o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = o;
        }

        internal static void SetTabControlStyle(object e, eTabStripStyle o)
        {
            ((DevComponents.DotNetBar.TabControl)e).Style = o;
        }

        internal static void SetTabLayoutType(object e, eTabLayoutType o)
        {
            ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = o;
        }

        internal static object GetTabs(object e)
        {
            // Returns the live tab collection that AddTab appends to.
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }

        internal static int AddTab(object e, object o)
        {
            // Returns the position at which the tab was added.
            return ((TabsCollection)e).Add((TabItem)o);
        }

        /// <summary>
        /// Docking follows the controls' z-order within the parent, so the order in which children
        /// were added affects where a Fill control ends up.
        /// </summary>
        internal static void SetDock(object e, DockStyle o)
        {
            ((Control)e).Dock = o;
        }

        /// <summary>
        /// Padding insets the control's children and docked content, not the control itself.
        /// </summary>
        internal static void SetPadding(object e, System.Windows.Forms.Padding o)
        {
            ((Control)e).Padding = o;
        }

        internal static void SetStyleBorder(object e, eBorderType o)
        {
            ((ItemStyle)e).Border = o;
        }

        /// <summary>
        /// BorderSide picks which edges the border type from SetStyleBorder applies to.
        /// </summary>
        internal static void SetStyleBorderSide(object e, eBorderSide o)
        {
            ((ItemStyle)e).BorderSide = o;
        }

        /// <summary>
        /// Links the panel to its tab item, so the tab shows this panel when it is selected.
        /// </summary>
        internal static void SetPanelTabItem(object e, object o)
        {
            ((TabControlPanel)e).TabItem = (TabItem)o;
        }

        /// <summary>
        /// o must be a Font. Child controls that have no Font of their own take it on.
        /// </summary>
        internal static void SetFont(object e, object o)
        {
            ((Control)e).Font = (Font)o;
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// ForeColor is ambient too, so children without their own value inherit it.
        /// </summary>
        internal static void SetForeColor(object e, Color o)
        {
            ((Control)e).ForeColor = o;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static void SetLabelBorderStyle(object e, System.Windows.Forms.BorderStyle o)
        {
            ((System.Windows.Forms.Label)e).BorderStyle = o;
        }

        internal static void SetLabelFlatStyle(object e, FlatStyle o)
        {
            ((System.Windows.Forms.Label)e).FlatStyle = o;
        }

        /// <summary>
        /// Setting CheckState also sets Checked and raises CheckedChanged when Checked changes, so
        /// a handler added by AddCheckedChangedHandler may run here.
        /// </summary>
        internal static void SetCheckState(object e, CheckState o)
        {
            ((CheckBox)e).CheckState = o;
        }

        /// <summary>
        /// When this is true and visual styles are on, the button's BackColor is not used for
        /// drawing.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object e, bool o)
        {
            ((ButtonBase)e).UseVisualStyleBackColor = o;
        }

        internal static void SetButtonColorTable(object e, eButtonColor o)
        {
            ((ButtonX)e).ColorTable = o;
        }

        /// <summary>
        /// DisplayMember names the item property to show; an empty name shows each item's ToString.
        /// </summary>
        internal static void SetDisplayMember(object e, object o)
        {
            ((ListControl)e).DisplayMember = (string)o;
        }

        /// <summary>
        /// SelectedIndexChanged fires when code changes the selection as well as when the user
        /// picks, so selecting items after subscribing runs the handler.
        /// </summary>
        internal static void AddSelectedIndexChangedHandler(object e, object o)
        {
            ((ComboBox)e).SelectedIndexChanged += (EventHandler)o;
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// ActiveLinkColor is the link's colour while it is being clicked.
        /// </summary>
        internal static void SetActiveLinkColor(object e, Color o)
        {
            ((LinkLabel)e).ActiveLinkColor = o;
        }

        internal static void SetLinkBehavior(object e, LinkBehavior o)
        {
            ((LinkLabel)e).LinkBehavior = o;
        }

        /// <summary>
        /// TabStop false removes the link label from the keyboard tab order.
        /// </summary>
        internal static void SetLinkTabStop(object e, bool o)
        {
            ((LinkLabel)e).TabStop = o;
        }

        /// <summary>
        /// Adds the handler alongside any earlier LinkClicked handlers.
        /// </summary>
        internal static void AddLinkClickedHandler(object e, object o)
        {
            ((LinkLabel)e).LinkClicked += (LinkLabelLinkClickedEventHandler)o;
        }

        internal static void AddCheckedChangedHandler(object e, object o)
        {
            ((CheckBox)e).CheckedChanged += (EventHandler)o;
        }

        /// <summary>
        /// These setters write MyComboBox members directly, with no checks in between.
        /// </summary>
        internal static void SetComboAddSpace(object e, bool o)
        {
            ((MyComboBox)e).Add_Space = o;
        }

        internal static void SetComboAllowDown(object e, bool o)
        {
            ((MyComboBox)e).allowDown = o;
        }

        internal static void SetComboAllowEnter(object e, bool o)
        {
            ((MyComboBox)e).allowEnter = o;
        }

        internal static void SetComboAllowUp(object e, bool o)
        {
            ((MyComboBox)e).allowUp = o;
        }

        internal static void SetComboContentType(object e, EnumContentType o)
        {
            ((MyComboBox)e).ContentType = o;
        }

        internal static void SetComboOption(object e, object o)
        {
            ((MyComboBox)e).option = (string)o;
        }

        internal static object GetBackgroundStyle(object e)
        {
            return ((VisualControlBase)e).BackgroundStyle;
        }

        internal static object GetButtonFreeText(object e)
        {
            // Returns the input button settings object that SetInputButtonChecked and
            // SetInputButtonShortcut change.
            return ((NumericInputBase)e).ButtonFreeText;
        }

        internal static void SetInputButtonChecked(object e, bool o)
        {
            ((InputButtonSettings)e).Checked = o;
        }

        internal static void SetInputButtonShortcut(object e, eShortcut o)
        {
            ((InputButtonSettings)e).Shortcut = o;
        }

        internal static void SetFreeTextEntryMode(object e, bool o)
        {
            ((NumericInputBase)e).FreeTextEntryMode = o;
        }

        internal static void SetIntegerMaxValue(object e, int o)
        {
            ((IntegerInput)e).MaxValue = o;
        }
    }
}
