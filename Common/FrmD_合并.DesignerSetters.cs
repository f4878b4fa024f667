/*
 * Static helpers on FrmD_合并 that each do one thing: read or write one property, or subscribe to
 * one event, on a WinForms, DotNetBar or project control. Some getters return style objects:
 * GetBackColor2, GetBorderColor, GetForeColor, GetBackgroundStyle, GetPanelStyle, GetBorder and
 * the mouse-state styles. Callers pass those objects on to the matching setters, so a style is
 * fetched first and configured afterwards. No helper keeps state. Each forwards straight to its
 * argument or to a static member, so any exception comes from the underlying property or call. The
 * last group reads operator rights, goods fields, global settings and stock quantities from the
 * Parameters and Frame layers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Writes the concrete color of a ColorEx, typically one returned by GetBackColor2,
        /// GetBorderColor or GetForeColor; its ColorSchemePart is a separate property written by
        /// SetColorSchemePart.
        /// </summary>
        internal static void SetColorExColor(DevComponents.DotNetBar.ColorEx colorEx, Color color)
        {
            colorEx.Color = color;
        }

        /// <summary>
        /// Returns the ItemStyle's BackColor2 value, which has the type SetColorExColor and
        /// SetColorSchemePart accept.
        /// </summary>
        internal static DevComponents.DotNetBar.ColorEx GetBackColor2(DevComponents.DotNetBar.ItemStyle style)
        {
            return style.BackColor2;
        }

        /// <summary>
        /// With this overload alpha is always 255, and each component must lie in 0 to 255 or
        /// Color.FromArgb throws ArgumentException; for example (186, 211, 163) yields the opaque
        /// color btn_SmallDoc assigns to labelX1.BackColor.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static DevComponents.DotNetBar.ColorEx GetBorderColor(DevComponents.DotNetBar.ItemStyle style)
        {
            return style.BorderColor;
        }

        internal static void SetColorSchemePart(DevComponents.DotNetBar.ColorEx colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            colorEx.ColorSchemePart = part;
        }

        internal static DevComponents.DotNetBar.ColorEx GetForeColor(DevComponents.DotNetBar.ItemStyle style)
        {
            return style.ForeColor;
        }

        internal static void SetGradientAngle(DevComponents.DotNetBar.ItemStyle style, int angle)
        {
            style.GradientAngle = angle;
        }

        /// <summary>
        /// Moves child within the collection, which changes its z-order; for docked controls this
        /// also changes the order in which docking is applied, so it should be called after all
        /// controls are added.
        /// </summary>
        internal static void SetChildIndex(Control.ControlCollection controls, Control child, int index)
        {
            controls.SetChildIndex(child, index);
        }

        internal static void SetText(Control control, string text)
        {
            control.Text = text;
        }

        /// <summary>
        /// The returned ElementStyle is the object the ElementStyle setters below (borders,
        /// corners, text alignment, scheme parts, class) receive.
        /// </summary>
        internal static DevComponents.DotNetBar.ElementStyle GetBackgroundStyle(DevComponents.DotNetBar.BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        /// <summary>
        /// Each side has its own border-type and width helper (bottom, left, right, top), so a full
        /// frame needs four pairs of calls.
        /// </summary>
        internal static void SetBorderBottom(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            style.BorderBottom = borderType;
        }

        internal static void SetBorderBottomColor(DevComponents.DotNetBar.ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        internal static void SetStyleClass(DevComponents.DotNetBar.ElementStyle style, string styleClass)
        {
            style.Class = styleClass;
        }

        internal static void SetLineColor(Frame.MyControls.LableLine line, Color color)
        {
            line.LineColor = color;
        }

        internal static void SetName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Control.TabIndex rejects values below 0 with ArgumentOutOfRangeException; equal indexes
        /// are allowed and then follow collection order.
        /// </summary>
        internal static void SetTabIndex(Control control, int tabIndex)
        {
            control.TabIndex = tabIndex;
        }

        internal static void SetAutoSize(Control control, bool autoSize)
        {
            control.AutoSize = autoSize;
        }

        /// <summary>
        /// Read once per call, so the value can be handed to SetBackColor.
        /// </summary>
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// A transparent color is accepted only by controls that support a transparent back color;
        /// otherwise Control.BackColor throws ArgumentException.
        /// </summary>
        internal static void SetBackColor(Control control, Color color)
        {
            control.BackColor = color;
        }

        internal static void SetTextAlign(Label label, ContentAlignment alignment)
        {
            label.TextAlign = alignment;
        }

        internal static void SetAllowDown(Frame.TextNumBox box, bool allow)
        {
            box.allowDown = allow;
        }

        internal static void SetAllowEnter(Frame.TextNumBox box, bool allow)
        {
            box.allowEnter = allow;
        }

        internal static void SetAllowNegative(Frame.TextNumBox box, bool allow)
        {
            box.AllowNegative = allow;
        }

        internal static void SetAllowUp(Frame.TextNumBox box, bool allow)
        {
            box.allowUp = allow;
        }

        /// <summary>
        /// Returns the TextBoxX's Border ElementStyle, which works with the same ElementStyle
        /// setters as GetBackgroundStyle's result.
        /// </summary>
        internal static DevComponents.DotNetBar.ElementStyle GetBorder(DevComponents.DotNetBar.Controls.TextBoxX box)
        {
            return box.Border;
        }

        internal static void SetDecimalPlaces(Frame.TextNumBox box, int decimalPlaces)
        {
            box.DecimalPlaces = decimalPlaces;
        }

        internal static void SetFocusHighlightEnabled(DevComponents.DotNetBar.Controls.TextBoxX box, bool enabled)
        {
            box.FocusHighlightEnabled = enabled;
        }

        internal static void SetImeMode(Control control, ImeMode mode)
        {
            control.ImeMode = mode;
        }

        internal static void SetInputControl(Frame.TextNumBox box, Frame.TextNumBox.enum_字符输入控制 inputControl)
        {
            box.Input_字符输入控制 = inputControl;
        }

        internal static void SetInputType(Frame.TextNumBox box, Frame.TextNumBox.enumInputType inputType)
        {
            box.InputType = inputType;
        }

        /// <summary>
        /// Size.Empty means no maximum, and a 0 in one dimension leaves only that dimension
        /// unlimited.
        /// </summary>
        internal static void SetMaximumSize(Control control, Size size)
        {
            control.MaximumSize = size;
        }

        /// <summary>
        /// TextBoxBase.MaxLength throws ArgumentOutOfRangeException for negative values.
        /// </summary>
        internal static void SetMaxLength(TextBoxBase box, int maxLength)
        {
            box.MaxLength = maxLength;
        }

        /// <summary>
        /// Every call adds another subscription, so calling it twice with the same handler makes
        /// the handler run twice per change.
        /// </summary>
        internal static void AddTextChanged(Control control, EventHandler handler)
        {
            control.TextChanged += handler;
        }

        /// <summary>
        /// Reads the current system theme color each time, so the result follows the Windows color
        /// settings in effect at the call.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// PanelControl and PanelEx each get their own canvas and color-scheme helpers because the
        /// setters take different parameter types.
        /// </summary>
        internal static void SetPanelCanvasColor(DevComponents.DotNetBar.PanelControl panel, Color color)
        {
            panel.CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(DevComponents.DotNetBar.PanelControl panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        /// <summary>
        /// Returns the normal-state ItemStyle; GetStyleMouseDown and GetStyleMouseOver return the
        /// pressed and hover styles. All three work with SetGradientAngle and the ItemStyle color
        /// getters.
        /// </summary>
        internal static DevComponents.DotNetBar.ItemStyle GetPanelStyle(DevComponents.DotNetBar.PanelControl panel)
        {
            return panel.Style;
        }

        internal static void SetBackColor2SchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            style.BackColor2SchemePart = part;
        }

        internal static void SetBackColorGradientAngle(DevComponents.DotNetBar.ElementStyle style, int angle)
        {
            style.BackColorGradientAngle = angle;
        }

        internal static void SetBackColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            style.BackColorSchemePart = part;
        }

        internal static void SetBorderColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            style.BorderColorSchemePart = part;
        }

        internal static void SetBorderLeft(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            style.BorderLeft = borderType;
        }

        internal static void SetBorderLeftWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderLeftWidth = width;
        }

        internal static void SetBorderRight(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            style.BorderRight = borderType;
        }

        internal static void SetBorderRightWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderRightWidth = width;
        }

        internal static void SetBorderTop(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            style.BorderTop = borderType;
        }

        internal static void SetBorderTopWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderTopWidth = width;
        }

        internal static void SetCornerDiameter(DevComponents.DotNetBar.ElementStyle style, int diameter)
        {
            style.CornerDiameter = diameter;
        }

        internal static void SetCornerType(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eCornerType cornerType)
        {
            style.CornerType = cornerType;
        }

        internal static void SetTextAlignment(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleTextAlignment alignment)
        {
            style.TextAlignment = alignment;
        }

        internal static void SetTextColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            style.TextColorSchemePart = part;
        }

        internal static void SetTextLineAlignment(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleTextAlignment alignment)
        {
            style.TextLineAlignment = alignment;
        }

        internal static DevComponents.DotNetBar.ItemStyle GetStyleMouseDown(DevComponents.DotNetBar.PanelControl panel)
        {
            return panel.StyleMouseDown;
        }

        internal static DevComponents.DotNetBar.ItemStyle GetStyleMouseOver(DevComponents.DotNetBar.PanelControl panel)
        {
            return panel.StyleMouseOver;
        }

        /// <summary>
        /// When true and visual styles are on, the button paints the themed background and its
        /// BackColor has no visible effect.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool use)
        {
            button.UseVisualStyleBackColor = use;
        }

        internal static void SetAddSpace(MyComboBox comboBox, bool value)
        {
            comboBox.Add_Space = value;
        }

        internal static void SetComboAllowDown(MyComboBox comboBox, bool value)
        {
            comboBox.allowDown = value;
        }

        internal static void SetComboAllowEnter(MyComboBox comboBox, bool value)
        {
            comboBox.allowEnter = value;
        }

        internal static void SetComboAllowUp(MyComboBox comboBox, bool value)
        {
            comboBox.allowUp = value;
        }

        internal static void SetContentType(MyComboBox comboBox, EnumContentType value)
        {
            comboBox.ContentType = value;
        }

        /// <summary>
        /// Names the DataSource property shown for each item; an empty string makes the list show
        /// each item's ToString result.
        /// </summary>
        internal static void SetDisplayMember(ListControl list, string displayMember)
        {
            list.DisplayMember = displayMember;
        }

        internal static void SetDrawMode(ComboBox comboBox, DrawMode mode)
        {
            comboBox.DrawMode = mode;
        }

        /// <summary>
        /// DropDownList lets the user only pick existing items, not type free text.
        /// </summary>
        internal static void SetDropDownStyle(ComboBox comboBox, ComboBoxStyle style)
        {
            comboBox.DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(ListControl list, bool enabled)
        {
            list.FormattingEnabled = enabled;
        }

        /// <summary>
        /// ComboBox.ItemHeight must be at least 1 or it throws ArgumentOutOfRangeException, and it
        /// only matters in owner-draw modes, for example after SetDrawMode with OwnerDrawFixed.
        /// </summary>
        internal static void SetItemHeight(ComboBox comboBox, int height)
        {
            comboBox.ItemHeight = height;
        }

        internal static void SetOption(MyComboBox comboBox, string option)
        {
            comboBox.option = option;
        }

        internal static void SetComboStyle(DevComponents.DotNetBar.Controls.ComboBoxEx comboBox, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            comboBox.Style = style;
        }

        /// <summary>
        /// Like AddTextChanged, each call adds one more subscription.
        /// </summary>
        internal static void AddSelectedIndexChanged(ComboBox comboBox, EventHandler handler)
        {
            comboBox.SelectedIndexChanged += handler;
        }

        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        internal static void SetPanelExCanvasColor(DevComponents.DotNetBar.PanelEx panel, Color color)
        {
            panel.CanvasColor = color;
        }

        internal static void SetPanelExColorSchemeStyle(DevComponents.DotNetBar.PanelEx panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        internal static void SetDock(Control control, DockStyle dock)
        {
            control.Dock = dock;
        }

        internal static Color GetGray()
        {
            return Color.Gray;
        }

        internal static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        /// <summary>
        /// Writes through btn_SmallDoc's write-only Set_绑定MyComboBox, which stores the box as the
        /// one its selection handler refills; until this is called that handler returns without
        /// doing anything.
        /// </summary>
        internal static void SetBoundComboBox(btn_SmallDoc smallDoc, MyComboBox comboBox)
        {
            smallDoc.Set_绑定MyComboBox = comboBox;
        }

        internal static void SetAccessibleRole(Control control, AccessibleRole role)
        {
            control.AccessibleRole = role;
        }

        internal static void SetButtonColorTable(DevComponents.DotNetBar.ButtonX button, DevComponents.DotNetBar.eButtonColor colorTable)
        {
            button.ColorTable = colorTable;
        }

        internal static void SetVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than
        /// size.
        /// </summary>
        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        /// <summary>
        /// Performs the same Name assignment as SetName and works for any Control, not only forms.
        /// </summary>
        internal static void SetFormName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Load is raised once, before the form is first displayed, and Shown once, after that
        /// first display; handlers added after those points never run for that instance.
        /// </summary>
        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddShown(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// Passing false only ends suspension without laying out, so pending layout waits for
        /// PerformControlLayout. ResumeFormLayout below makes the identical call.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// With the default single OK button the result is DialogResult.OK.
        /// </summary>
        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        /// <summary>
        /// CheckedChanged is raised only when the value actually changes.
        /// </summary>
        internal static void SetChecked(CheckBox checkBox, bool isChecked)
        {
            checkBox.Checked = isChecked;
        }

        /// <summary>
        /// Reads the static rights object on every call, so the result reflects whichever operator
        /// is current at that moment.
        /// </summary>
        internal static Parameters.os_Right GetOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Passes rightCode before rightKind, the order HaveRight receives them.
        /// </summary>
        internal static bool HasRight(Parameters.os_Right rights, string rightCode, string rightKind)
        {
            return rights.HaveRight(rightCode, rightKind);
        }

        /// <summary>
        /// These goods readers each return one field of an o_Goods, so a caller needs the object
        /// loaded before reading name, spec, unit, retail price or ID.
        /// </summary>
        internal static string GetGoodsName(Parameters.o_Goods goods)
        {
            return goods.品名;
        }

        internal static string GetGoodsSpec(Parameters.o_Goods goods)
        {
            return goods.规格;
        }

        internal static string GetGoodsUnit(Parameters.o_Goods goods)
        {
            return goods.单位;
        }

        internal static decimal GetGoodsRetailPrice(Parameters.o_Goods goods)
        {
            return goods.零售价;
        }

        internal static int GetLimitLibID()
        {
            return Frame.global_Set.LimitLibID;
        }

        /// <summary>
        /// Both global settings are read live from Frame.global_Set rather than cached here.
        /// </summary>
        internal static bool IsChainMode()
        {
            return Frame.global_Set.is_连锁模式;
        }

        /// <summary>
        /// ListControl.SelectedValue throws InvalidOperationException when set while ValueMember is
        /// empty.
        /// </summary>
        internal static void SetSelectedValue(ListControl list, object value)
        {
            list.SelectedValue = value;
        }

        internal static string GetText(Control control)
        {
            return control.Text;
        }

        internal static int GetLibID(Parameters.o_Lib lib)
        {
            return lib.仓库ID;
        }

        /// <summary>
        /// Returns null when nothing is selected, which is why IntFromObject takes an object rather
        /// than a typed value.
        /// </summary>
        internal static object GetSelectedValue(ListControl list)
        {
            return list.SelectedValue;
        }

        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static int GetGoodsID(Parameters.o_Goods goods)
        {
            return goods.商品ID;
        }

        /// <summary>
        /// Arguments go to SelectByID_库存数量 in the order goods ID first and warehouse ID second;
        /// swapping them queries a different pair.
        /// </summary>
        internal static decimal GetStockQuantity(Parameters.db_NowLib nowLib, int goodsId, int libId)
        {
            return nowLib.SelectByID_库存数量(goodsId, libId);
        }
    }
}
