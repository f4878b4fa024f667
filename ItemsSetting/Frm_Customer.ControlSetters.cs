/*
 * A set of static adapters on Frm_Customer for building and styling controls. Each one takes its
 * target as a plain object, casts it to one concrete WinForms or DevComponents type, and then does
 * a single thing: sets one property, subscribes one handler, appends an array to a collection, or
 * reads a nested object. The getters return collections, color schemes and borders typed as
 * object. A caller goes deeper by passing a getter's result into another helper, for example
 * GetTabs into AddTab, or GetTabColorScheme into SetTabBackground. No state is kept. Each helper
 * is marked NoInlining, so the JIT keeps it as its own call instead of folding it into the caller.
 * A target of the wrong type throws InvalidCastException at the cast, and a null target throws
 * NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Subscribes value to the grid's CellDoubleClick. The value must actually be a
        /// DataGridViewCellEventHandler: a delegate of another type with the same signature still
        /// fails the cast with InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(object target, object value)
        {
            ((DataGridView)target).CellDoubleClick += (DataGridViewCellEventHandler)value;
        }

        /// <summary>
        /// Appends to the grid's CellMouseDown. Because += adds rather than replaces, calling this
        /// twice with the same handler makes it run twice for each press.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(object target, object value)
        {
            ((DataGridView)target).CellMouseDown += (DataGridViewCellMouseEventHandler)value;
        }

        /// <summary>
        /// Sets Add_Space on a Common.MyComboBox. The target must be that type or a subclass of it;
        /// a plain ComboBox fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        /// <summary>
        /// Assigns allowDown on a Common.MyComboBox. It is a direct member write with no conversion
        /// of the bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        /// <summary>
        /// Assigns allowEnter on a Common.MyComboBox, in the same way as the other allow helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        /// <summary>
        /// Assigns allowUp on a Common.MyComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        /// <summary>
        /// The value is already typed as Common.EnumContentType, so only the target is cast before
        /// ContentType is set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// Casts to ListControl, so this works for ComboBox and ListBox alike. A null value passes
        /// the string cast, and a non-string value throws. With an empty DisplayMember, each item
        /// is shown by its ToString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        /// <summary>
        /// Sets ComboBox.DrawMode. In the owner-draw modes the items are painted by a DrawItem
        /// handler instead of by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        /// <summary>
        /// Sets ComboBox.DropDownStyle. DropDownList limits the choice to the list's items, and
        /// Simple keeps the list always shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        /// <summary>
        /// Sets FormattingEnabled on any ListControl, which turns on the Format event and
        /// FormatString for the displayed item text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// Sets ComboBox.ItemHeight to the given pixel count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// Reads the Items collection of a DevComponents ComboBoxEx and hands it back as object, so
        /// it can be passed to AddComboItems.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboBoxExItems(object target)
        {
            // The caller has to cast the result back, or pass it to a helper that does.
            return ((global::DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        /// <summary>
        /// Appends all entries in one AddRange call, in array order. Array covariance lets a
        /// string[] pass the object[] cast, so new[] { "A", "B" } adds two items, while a
        /// List&lt;object&gt; throws InvalidCastException. The target has to be a
        /// ComboBox.ObjectCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object target, object value)
        {
            ((ComboBox.ObjectCollection)target).AddRange((object[])value);
        }

        /// <summary>
        /// Assigns option on a Common.MyComboBox. The value is cast to string, so null passes
        /// through and any other type throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        /// <summary>
        /// Sets the visual Style of a ComboBoxEx from eDotNetBarStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object target, global::DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((global::DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// ComboItem is an item object, not a control. This sets the text it shows inside a
        /// ComboBoxEx list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object target, object value)
        {
            ((global::DevComponents.Editors.ComboItem)target).Text = (string)value;
        }

        /// <summary>
        /// Sets Label.TextAlign. For example, MiddleRight centers the text vertically and pushes it
        /// to the right edge.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, System.Drawing.ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        /// <summary>
        /// Assigns allowDown on a Frame.TextNumBox. This is the TextNumBox counterpart of
        /// SetComboAllowDown, and it casts to a different type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowDown = value;
        }

        /// <summary>
        /// Assigns allowEnter on a Frame.TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowEnter = value;
        }

        /// <summary>
        /// Sets AllowNegative on a Frame.TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }

        /// <summary>
        /// Assigns allowUp on a Frame.TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Reads the Border object of a DevComponents TextBoxX and returns it untyped, so it can be
        /// handed to a setter that casts it to its own type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            // The returned object is the border itself, so changing it affects the text box.
            return ((global::DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        /// <summary>
        /// Sets Class on a DevComponents ElementStyle. The value is cast to string, so null passes
        /// and other types throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object target, object value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }

        /// <summary>
        /// Sets DecimalPlaces on a Frame.TextNumBox, e.g. 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }

        /// <summary>
        /// Sets FocusHighlightEnabled on a TextBoxX. TextNumBox targets reach this too only if they
        /// derive from TextBoxX, because the cast decides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((global::DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Assigns Input_字符输入控制 with the nested enum_字符输入控制 value of Frame.TextNumBox. Only the
        /// target is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }

        /// <summary>
        /// Sets InputType from Frame.TextNumBox.enumInputType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// Casts to TextBoxBase, so this covers TextBox and RichTextBox. A negative length makes
        /// the MaxLength setter throw ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object target, int value)
        {
            ((TextBoxBase)target).MaxLength = value;
        }

        /// <summary>
        /// Adds a KeyPress handler to any Control. The value must be a KeyPressEventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyPress(object target, object value)
        {
            ((Control)target).KeyPress += (KeyPressEventHandler)value;
        }

        /// <summary>
        /// Sets the input method editor mode of any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object target, System.Windows.Forms.ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        /// <summary>
        /// Sets AccessibleRole, which accessibility tools read as the kind of element the control
        /// is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, System.Windows.Forms.AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        /// <summary>
        /// Anchor takes AnchorStyles flags. For example, Top | Right keeps the control's distance
        /// to the parent's top and right edges when the parent resizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        /// <summary>
        /// Handles Control.Click only. TabItem clicks go through AddTabItemClick, which casts to
        /// TabItem instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClick(object target, object value)
        {
            ((Control)target).Click += (EventHandler)value;
        }

        /// <summary>
        /// Sets dgv_Using on a Frame.MyControls.dgvToolButton to the given DataGridView. A null
        /// value passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        /// <summary>
        /// Assigns ExcelCaption on a dgvToolButton. The value is cast to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        /// <summary>
        /// Assigns isToExcelAndPrint on a dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Assigns menuLocation on a dgvToolButton using a ToolStripDropDownDirection such as
        /// BelowLeft.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object target, System.Windows.Forms.ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        /// <summary>
        /// Assigns NoShowColumns on a dgvToolButton as one string. Nothing here splits or checks
        /// its content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Sets Style on a DevComponents PopupItemControl, which is the same enum as in
        /// SetComboBoxExStyle but a different target type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object target, global::DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((global::DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// Assigns TheEndText on a dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        /// <summary>
        /// Assigns TheHeaderText on a dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Sets the bottom border type of an ElementStyle. It takes effect only together with a
        /// width and a color, which the next two helpers set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object target, global::DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        /// <summary>
        /// Sets the color of the ElementStyle's bottom border.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object target, System.Drawing.Color value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        /// <summary>
        /// Sets the bottom border width of an ElementStyle in pixels, e.g. 1 for a single
        /// underline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        /// <summary>
        /// Sets LineColor on a Frame.TextBoxLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, System.Drawing.Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// Makes any TextBoxBase read-only or editable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// Sets CanvasColor on a DevComponents PanelEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object target, System.Drawing.Color value)
        {
            ((global::DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
        }

        /// <summary>
        /// Sets ColorSchemeStyle on a PanelEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object target, global::DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((global::DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }

        /// <summary>
        /// ItemStyle is a separate type from ElementStyle, so the border type goes through
        /// eBorderType here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, global::DevComponents.DotNetBar.eBorderType value)
        {
            ((global::DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        /// <summary>
        /// Sets which sides of an ItemStyle carry the border, from eBorderSide.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, global::DevComponents.DotNetBar.eBorderSide value)
        {
            ((global::DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Sets ColorTable on a DevComponents ButtonX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, global::DevComponents.DotNetBar.eButtonColor value)
        {
            ((global::DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// Lets the user drag tabs of a DevComponents TabControl into a new order, or prevents it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object target, bool value)
        {
            ((global::DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        /// <summary>
        /// This is the first step of the tab color chain. It returns the TabControl's ColorScheme,
        /// which SetTabBackground, SetTabBackground2 and the blend getters then cast to
        /// TabColorScheme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabColorScheme(object target)
        {
            // The result is untyped, so it has to be passed on to a TabColorScheme helper.
            return ((global::DevComponents.DotNetBar.TabControl)target).ColorScheme;
        }

        /// <summary>
        /// Sets TabBackground on a TabColorScheme, such as the one GetTabColorScheme returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object target, System.Drawing.Color value)
        {
            ((global::DevComponents.DotNetBar.TabColorScheme)target).TabBackground = value;
        }

        /// <summary>
        /// Sets TabBackground2, the second color of the TabColorScheme's background.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object target, System.Drawing.Color value)
        {
            ((global::DevComponents.DotNetBar.TabColorScheme)target).TabBackground2 = value;
        }

        /// <summary>
        /// Reads the normal-state tab item blend collection, so that AddColorBlends can fill it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemBackgroundBlend(object target)
        {
            // The returned object is what AddColorBlends casts to BackgroundColorBlendCollection.
            return ((global::DevComponents.DotNetBar.TabColorScheme)target).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// Appends the blend stops in array order. The value must be a BackgroundColorBlend[], and
        /// the target one of the collections that the three blend getters return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColorBlends(object target, object value)
        {
            ((global::DevComponents.DotNetBar.BackgroundColorBlendCollection)target).AddRange((global::DevComponents.DotNetBar.BackgroundColorBlend[])value);
        }

        /// <summary>
        /// Reads the blend collection for tabs under the mouse pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemHotBackgroundBlend(object target)
        {
            // The caller passes the result to AddColorBlends.
            return ((global::DevComponents.DotNetBar.TabColorScheme)target).TabItemHotBackgroundColorBlend;
        }

        /// <summary>
        /// Reads the blend collection for the selected tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundBlend(object target)
        {
            // The caller passes the result to AddColorBlends.
            return ((global::DevComponents.DotNetBar.TabColorScheme)target).TabItemSelectedBackgroundColorBlend;
        }

        /// <summary>
        /// Sets FixedTabSize on a DevComponents TabControl as a Size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedTabSize(object target, System.Drawing.Size value)
        {
            ((global::DevComponents.DotNetBar.TabControl)target).FixedTabSize = value;
        }

        /// <summary>
        /// Casts the value to System.Drawing.Font before setting SelectedTabFont. Null passes and
        /// any other type throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object target, object value)
        {
            ((global::DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (System.Drawing.Font)value;
        }

        /// <summary>
        /// Sets SelectedTabIndex. The index refers into the Tabs collection that GetTabs and AddTab
        /// fill.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((global::DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        /// <summary>
        /// Sets the TabControl's visual style from eTabStripStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object target, global::DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((global::DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        /// <summary>
        /// Sets how the TabControl lays out its tabs, from eTabLayoutType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, global::DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((global::DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// Reads the Tabs collection of a DevComponents TabControl so that AddTab can append to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabs(object target)
        {
            // It is returned as object, and AddTab casts it to TabsCollection.
            return ((global::DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Unlike the other Add helpers, this returns a result: the int that TabsCollection.Add
        /// reports, which a caller can use with SetSelectedTabIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTab(object target, object value)
        {
            // The value must be a DevComponents TabItem, or the cast throws.
            return ((global::DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)value);
        }

        /// <summary>
        /// Sets the inner Padding of any Control, e.g. new Padding(1) for one pixel on every side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object target, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)target).Padding = value;
        }

        /// <summary>
        /// Links a TabControlPanel to its TabItem. SetAttachedControl makes the reverse link from
        /// the TabItem to the panel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value)
        {
            ((global::DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        /// <summary>
        /// Sets which Control a TabItem shows when it is selected, usually its TabControlPanel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object target, object value)
        {
            ((global::DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)value;
        }

        /// <summary>
        /// Sets Name on a TabItem. The value is cast to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((global::DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        /// <summary>
        /// Sets the caption text of a TabItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((global::DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        /// <summary>
        /// Subscribes an EventHandler to TabItem.Click. This is kept apart from AddClick because
        /// the cast is to TabItem, not Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTabItemClick(object target, object value)
        {
            ((global::DevComponents.DotNetBar.TabItem)target).Click += (EventHandler)value;
        }

        /// <summary>
        /// Sets the BorderStyle of a ListView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object target, BorderStyle value)
        {
            ((ListView)target).BorderStyle = value;
        }

        /// <summary>
        /// Reads the ListView's Columns as object so that AddColumnHeaders can append to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object target)
        {
            // The caller passes the result on to AddColumnHeaders.
            return ((ListView)target).Columns;
        }

        /// <summary>
        /// Adds the headers in array order, so the first element becomes the leftmost column. The
        /// value must be a ColumnHeader[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaders(object target, object value)
        {
            ((ListView.ColumnHeaderCollection)target).AddRange((ColumnHeader[])value);
        }

        /// <summary>
        /// Sets the header text a ListViewGroup shows above its items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupHeader(object target, object value)
        {
            ((ListViewGroup)target).Header = (string)value;
        }

        /// <summary>
        /// Sets Name on a ListViewGroup, which is the key it can be found by in the Groups
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupName(object target, object value)
        {
            ((ListViewGroup)target).Name = (string)value;
        }

        /// <summary>
        /// Tag takes any object, so the value is stored without a cast, and null is allowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupTag(object target, object value)
        {
            ((ListViewGroup)target).Tag = value;
        }

        /// <summary>
        /// Reads the ListView's Groups as object, for AddListViewGroups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListViewGroups(object target)
        {
            // The caller passes the result on to AddListViewGroups.
            return ((ListView)target).Groups;
        }

        /// <summary>
        /// Appends the groups in array order. The value must be a ListViewGroup[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListViewGroups(object target, object value)
        {
            ((ListViewGroupCollection)target).AddRange((ListViewGroup[])value);
        }

        /// <summary>
        /// When false, the ListView keeps its selection highlighted after it loses focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object target, bool value)
        {
            ((ListView)target).HideSelection = value;
        }

        /// <summary>
        /// Sets the ImageList used for large icons. The value is cast to ImageList, and null clears
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLargeImageList(object target, object value)
        {
            ((ListView)target).LargeImageList = (ImageList)value;
        }

        /// <summary>
        /// Turns item tooltips of a ListView on or off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowItemToolTips(object target, bool value)
        {
            ((ListView)target).ShowItemToolTips = value;
        }

        /// <summary>
        /// TileSize applies only when the ListView's View is Tile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTileSize(object target, System.Drawing.Size value)
        {
            ((ListView)target).TileSize = value;
        }

        /// <summary>
        /// Sets the ListView's UseCompatibleStateImageBehavior flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseCompatibleStateImageBehavior(object target, bool value)
        {
            ((ListView)target).UseCompatibleStateImageBehavior = value;
        }

        /// <summary>
        /// Adds a MouseEventHandler to MouseDoubleClick on any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseDoubleClick(object target, object value)
        {
            ((Control)target).MouseDoubleClick += (MouseEventHandler)value;
        }

        /// <summary>
        /// Adds a MouseEventHandler to MouseDown on any Control. Unlike CellMouseDown, it carries
        /// no cell index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseDown(object target, object value)
        {
            ((Control)target).MouseDown += (MouseEventHandler)value;
        }

        /// <summary>
        /// Sets the pixel width of a ListView ColumnHeader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((ColumnHeader)target).Width = value;
        }

        /// <summary>
        /// Sets the ColorDepth of an ImageList, e.g. Depth32Bit to keep alpha.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageColorDepth(object target, ColorDepth value)
        {
            ((ImageList)target).ColorDepth = value;
        }

        /// <summary>
        /// Sets ImageSize on an ImageList. Each side has to lie between 1 and 256, or the setter
        /// throws ArgumentException; for example, 32 by 32 is accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageSize(object target, System.Drawing.Size value)
        {
            ((ImageList)target).ImageSize = value;
        }

        /// <summary>
        /// Sets the color an ImageList treats as transparent in its images.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageTransparentColor(object target, System.Drawing.Color value)
        {
            ((ImageList)target).TransparentColor = value;
        }

        /// <summary>
        /// Takes three untyped arguments and registers a caption on the BalloonTip for one specific
        /// control. The tip cast, the Control cast and the string cast can each throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object tip, object control, object text)
        {
            ((global::DevComponents.DotNetBar.BalloonTip)tip).SetBalloonCaption((Control)control, (string)text);
        }

        /// <summary>
        /// Registers the body text that the BalloonTip shows for the given control, with the same
        /// three casts as SetBalloonCaption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object tip, object control, object text)
        {
            ((global::DevComponents.DotNetBar.BalloonTip)tip).SetBalloonText((Control)control, (string)text);
        }
        
        /// <summary>
        /// Setting Checked on a CheckBox also moves CheckState to Checked or Unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChecked(object target, bool value)
        {
            ((System.Windows.Forms.CheckBox)target).Checked = value;
        }
        
        /// <summary>
        /// Setting CheckState directly can reach Indeterminate, which Checked cannot. If both
        /// setters run, the later one decides the final state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckState(object target, System.Windows.Forms.CheckState value)
        {
            ((System.Windows.Forms.CheckBox)target).CheckState = value;
        }

        /// <summary>
        /// Reads a ToolStrip's Items as object, for AddToolStripItems.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            // The caller passes the result on to AddToolStripItems.
            return ((System.Windows.Forms.ToolStrip)target).Items;
        }

        /// <summary>
        /// Appends the items in array order. The value must be a ToolStripItem[]. The target can be
        /// a ToolStrip's Items or a drop-down's DropDownItems.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
        }
        
        /// <summary>
        /// Reads DropDownItems of a ToolStripDropDownItem such as a menu item, so that
        /// AddToolStripItems can fill its submenu.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object target)
        {
            // The caller passes the result on to AddToolStripItems.
            return ((System.Windows.Forms.ToolStripDropDownItem)target).DropDownItems;
        }
        
        /// <summary>
        /// Sets Name on a ToolStripItem. The value is cast to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
        }
        
        /// <summary>
        /// Sets the Size of a ToolStripItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Size = value;
        }
        
        /// <summary>
        /// Sets the display Text of a ToolStripItem. A null value passes the string cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
        }
    }
}
