/*
 * Static helpers for the system-settings form, each with a one-statement body that sets one
 * property, subscribes one handler, reads one value or calls one layout or initialization method
 * on the control passed in. They cover numeric editors, tabs, combo boxes, text boxes, DotNetBar
 * panels and their element styles, and form-level settings. The panel getters return the
 * ElementStyle objects that the style setters take as their first argument. Layout and
 * initialization calls are meant to come last, after the properties they batch have been set.
 */
using Common;
using Frame;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using ItemsSetting;

namespace MainSpace
{
    public partial class FrmSystemSet : FrmBaseFrame
    {
        #region 系统参数设置

        /// <summary>
        /// Forwards the numeric id unchanged to btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA and
        /// returns whatever string that method gives back, with no caching or null check here.
        /// </summary>
        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        internal static void SetIntegerMinValue(DevComponents.Editors.IntegerInput input, int value)
        {
            input.MinValue = value;
        }

        internal static void SetShowUpDown(DevComponents.Editors.NumericInputBase input, bool value)
        {
            input.ShowUpDown = value;
        }

        /// <summary>
        /// Links the tab to the control shown when it is selected, so the control passed in should
        /// be the panel built for that tab.
        /// </summary>
        internal static void SetTabAttachedControl(DevComponents.DotNetBar.TabItem tab, Control control)
        {
            tab.AttachedControl = control;
        }

        internal static void SetTabName(DevComponents.DotNetBar.TabItem tab, string name)
        {
            tab.Name = name;
        }

        internal static void SetTabText(DevComponents.DotNetBar.TabItem tab, string text)
        {
            tab.Text = text;
        }

        /// <summary>
        /// Returns a fixed black, unlike GetControlTextColor, which follows the Windows theme.
        /// </summary>
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// WinForms accepts values from 1 to 100 here, and anything outside that range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetMaxDropDownItems(ComboBox comboBox, int value)
        {
            comboBox.MaxDropDownItems = value;
        }

        /// <summary>
        /// The name given must match a property of the items in the bound data source, because that
        /// property supplies SelectedValue.
        /// </summary>
        internal static void SetValueMember(ListControl listControl, string valueMember)
        {
            listControl.ValueMember = valueMember;
        }

        /// <summary>
        /// Zero means the text box's default maximum rather than an empty limit, and a negative
        /// value throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetMaxLength(TextBoxBase textBox, int value)
        {
            textBox.MaxLength = value;
        }

        /// <summary>
        /// Uses +=, so calling this twice for the same handler makes it run twice per key press.
        /// </summary>
        internal static void AddKeyPressHandler(Control control, KeyPressEventHandler handler)
        {
            control.KeyPress += handler;
        }

        internal static void SetAllowEmptyState(DevComponents.Editors.NumericInputBase input, bool value)
        {
            input.AllowEmptyState = value;
        }

        internal static void SetAutoOverwrite(DevComponents.Editors.NumericInputBase input, bool value)
        {
            input.AutoOverwrite = value;
        }

        internal static void SetFocusHighlightEnabled(DevComponents.Editors.VisualControlBase control, bool value)
        {
            control.FocusHighlightEnabled = value;
        }

        internal static void SetIntegerIncrement(DevComponents.Editors.IntegerInput input, int value)
        {
            input.Increment = value;
        }

        internal static void SetPopupItemStyle(DevComponents.DotNetBar.PopupItemControl control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            control.Style = style;
        }

        /// <summary>
        /// Blocks typing by the user only, so code can still assign Text on a read-only box.
        /// </summary>
        internal static void SetReadOnly(TextBoxBase textBox, bool value)
        {
            textBox.ReadOnly = value;
        }

        internal static void SetPanelCanvasColor(DevComponents.DotNetBar.PanelControl panel, Color color)
        {
            panel.CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(DevComponents.DotNetBar.PanelControl panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        /// <summary>
        /// Returns the panel's normal-state style, which the element-style setters below then
        /// change field by field.
        /// </summary>
        internal static DevComponents.DotNetBar.ElementStyle GetPanelStyle(DevComponents.DotNetBar.PanelControl panel)
        {
            return panel.Style;
        }

        internal static void SetBackColor2SchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            style.BackColor2SchemePart = part;
        }

        /// <summary>
        /// Sets the gradient direction between the back color and BackColor2SchemePart, and matters
        /// only when both scheme parts are set.
        /// </summary>
        internal static void SetBackColorGradientAngle(DevComponents.DotNetBar.ElementStyle style, int angle)
        {
            style.BackColorGradientAngle = angle;
        }

        internal static void SetBackColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            style.BackColorSchemePart = part;
        }

        internal static void SetBorderBottom(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border)
        {
            style.BorderBottom = border;
        }

        /// <summary>
        /// Each side's border type and width are set separately, so a width has no visible effect
        /// while that side's border type draws no line.
        /// </summary>
        internal static void SetBorderBottomWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        internal static void SetBorderColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            style.BorderColorSchemePart = part;
        }

        internal static void SetBorderLeft(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border)
        {
            style.BorderLeft = border;
        }

        internal static void SetBorderLeftWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderLeftWidth = width;
        }

        internal static void SetBorderRight(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border)
        {
            style.BorderRight = border;
        }

        internal static void SetBorderRightWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderRightWidth = width;
        }

        internal static void SetBorderTop(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border)
        {
            style.BorderTop = border;
        }

        internal static void SetBorderTopWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderTopWidth = width;
        }

        internal static void SetCornerDiameter(DevComponents.DotNetBar.ElementStyle style, int diameter)
        {
            style.CornerDiameter = diameter;
        }

        internal static void SetTextAlignment(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleTextAlignment alignment)
        {
            style.TextAlignment = alignment;
        }

        internal static void SetTextColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            style.TextColorSchemePart = part;
        }

        /// <summary>
        /// Like GetPanelStyle, but for the styles the panel uses while pressed or hovered, which
        /// are set through the same ElementStyle helpers.
        /// </summary>
        internal static DevComponents.DotNetBar.ElementStyle GetPanelStyleMouseDown(DevComponents.DotNetBar.PanelControl panel)
        {
            return panel.StyleMouseDown;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetPanelStyleMouseOver(DevComponents.DotNetBar.PanelControl panel)
        {
            return panel.StyleMouseOver;
        }

        /// <summary>
        /// Unlike the fixed black above, SystemColors.ControlText follows the user's Windows colour
        /// scheme.
        /// </summary>
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetComboItemText(DevComponents.Editors.ComboItem item, string text)
        {
            item.Text = text;
        }

        /// <summary>
        /// Pressing Esc on the form then clicks this button, which usually closes a dialog.
        /// </summary>
        internal static void SetFormCancelButton(Form form, IButtonControl button)
        {
            form.CancelButton = button;
        }

        /// <summary>
        /// Sets the inner area and leaves out the title bar and borders, so the outer window ends
        /// up larger than the size passed in.
        /// </summary>
        internal static void SetFormClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle borderStyle)
        {
            form.FormBorderStyle = borderStyle;
        }

        /// <summary>
        /// With false, the maximize button is disabled, or hidden when the minimize box is also
        /// false.
        /// </summary>
        internal static void SetFormMaximizeBox(Form form, bool value)
        {
            form.MaximizeBox = value;
        }

        internal static void SetFormMinimizeBox(Form form, bool value)
        {
            form.MinimizeBox = value;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Load fires once, just before the form is first shown, so the handler must be attached
        /// before the form is displayed.
        /// </summary>
        internal static void AddFormLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Should pair with an earlier SuspendLayout on the same control. With true, the layout
        /// held back since then runs at once; with false it waits for the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Closes a BeginInit on the component, which applies the property changes batched since
        /// then, so it must come after they are all set.
        /// </summary>
        internal static void EndInitialization(ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, but is typed to the DotNetBar TabControl.
        /// </summary>
        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Matches ResumeControlLayout exactly and is kept as a separate entry point for container
        /// controls.
        /// </summary>
        internal static void ResumeContainerLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        #endregion
    }
}
