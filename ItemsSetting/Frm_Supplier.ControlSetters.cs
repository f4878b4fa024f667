/*
 * A set of one-statement static helpers shared across the partial Frm_Supplier class: each reads
 * one property, writes one property or subscribes one event handler on a WinForms, DotNetBar or
 * project control, style or collection it is given. The methods keep no state of their own; every
 * effect lands on the object passed in. Getters such as GetControls, GetComboItems,
 * GetGridColumns, GetRowTemplate and GetTextBoxBorder return live objects, so a caller fetches one
 * and passes it to the matching Add or Set helper. The caller sets the order of calls, and for
 * docking, Dock versus Anchor and grid row templates that order changes the outcome.
 */
using System;
using System.Collections.Generic;
using Frame;
using Frame.MyControls;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Common;
using RightManage;
using Parameters;
namespace ItemsSetting
{
    public partial class Frm_Supplier : FrmBaseFrame
    {
        /// <summary>
        /// Returns the ColorEx held by the style rather than a new color, so it can be handed
        /// straight to SetColorSchemePart.
        /// </summary>
        internal static ColorEx GetBackColor2(ItemStyle style)
        {
            return style.BackColor2;
        }

        /// <summary>
        /// The three-argument Color.FromArgb fixes alpha at 255, so (255, 0, 0) gives fully opaque
        /// red; any component outside 0..255 throws ArgumentException rather than being clamped.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static ColorEx GetBorderColor(ItemStyle style)
        {
            return style.BorderColor;
        }

        internal static void SetColorSchemePart(ColorEx color, eColorSchemePart part)
        {
            color.ColorSchemePart = part;
        }

        internal static ColorEx GetForeColor(ItemStyle style)
        {
            return style.ForeColor;
        }

        internal static void SetGradientAngle(ItemStyle style, int angle)
        {
            style.GradientAngle = angle;
        }

        /// <summary>
        /// Location is relative to the parent's client area and is overridden by layout whenever
        /// the control's Dock is anything other than None.
        /// </summary>
        internal static void SetLocation(Control control, Point location)
        {
            control.Location = location;
        }

        internal static void SetDialogResult(ButtonX button, DialogResult result)
        {
            button.DialogResult = result;
        }

        /// <summary>
        /// Returns the control's own child collection, not a copy, so AddControl on the result
        /// changes the form at once.
        /// </summary>
        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// Adding sets the child's Parent; a control already parented elsewhere is moved, not
        /// duplicated. Add order sets z-order, and docked children lay out in reverse z-order, so
        /// the sequence of AddControl calls decides which docked control takes its edge first.
        /// </summary>
        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            controls.Add(control);
        }

        /// <summary>
        /// Dock and Anchor overwrite each other: setting one resets the other, so whichever of
        /// SetDock and SetAnchor runs last wins.
        /// </summary>
        internal static void SetDock(Control control, DockStyle dock)
        {
            control.Dock = dock;
        }

        internal static void SetName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// TabIndex orders keyboard focus only among controls sharing the same parent.
        /// </summary>
        internal static void SetTabIndex(Control control, int tabIndex)
        {
            control.TabIndex = tabIndex;
        }

        /// <summary>
        /// This helper and the allowDown, allowEnter and allowUp setters below write MyComboBox
        /// members under their own names; each only stores the flag, and what it does is decided
        /// inside MyComboBox.
        /// </summary>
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

        internal static void SetContentType(MyComboBox comboBox, EnumContentType contentType)
        {
            comboBox.ContentType = contentType;
        }

        /// <summary>
        /// DisplayMember names the property of each bound item that is shown as text; an empty name
        /// falls back to the item's ToString.
        /// </summary>
        internal static void SetDisplayMember(ListControl listControl, string displayMember)
        {
            listControl.DisplayMember = displayMember;
        }

        /// <summary>
        /// In an owner-drawn mode the control stops painting item text itself, so a DrawItem
        /// handler must do it.
        /// </summary>
        internal static void SetDrawMode(ComboBox comboBox, DrawMode drawMode)
        {
            comboBox.DrawMode = drawMode;
        }

        /// <summary>
        /// DropDownList limits the value to listed items; DropDown also lets the user type free
        /// text.
        /// </summary>
        internal static void SetDropDownStyle(ComboBox comboBox, ComboBoxStyle style)
        {
            comboBox.DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(ListControl listControl, bool value)
        {
            listControl.FormattingEnabled = value;
        }

        /// <summary>
        /// In Normal draw mode the item height follows the font, so this value matters chiefly once
        /// SetDrawMode has picked an owner-drawn mode.
        /// </summary>
        internal static void SetItemHeight(ComboBox comboBox, int height)
        {
            comboBox.ItemHeight = height;
        }

        internal static ComboBox.ObjectCollection GetComboItems(ComboBoxEx comboBox)
        {
            return comboBox.Items;
        }

        /// <summary>
        /// AddRange appends after existing items in array order and does not skip duplicates; a
        /// null array throws ArgumentNullException.
        /// </summary>
        internal static void AddComboItems(ComboBox.ObjectCollection items, object[] newItems)
        {
            items.AddRange(newItems);
        }

        /// <summary>
        /// Stores the string as given in the MyComboBox option member.
        /// </summary>
        internal static void SetComboOption(MyComboBox comboBox, string option)
        {
            comboBox.option = option;
        }

        internal static void SetComboStyle(ComboBoxEx comboBox, eDotNetBarStyle style)
        {
            comboBox.Style = style;
        }

        internal static void SetComboItemText(ComboItem item, string text)
        {
            item.Text = text;
        }

        internal static void SetAutoSize(Control control, bool value)
        {
            control.AutoSize = value;
        }

        /// <summary>
        /// When true and visual styles are on, the theme paints the button background and any
        /// BackColor set through SetBackColor is not shown.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// += appends a subscription, so calling this twice with the same handler makes it run
        /// twice per change; AddClick, AddCellDoubleClick and AddKeyDown behave the same way.
        /// </summary>
        internal static void AddCheckedChanged(CheckBox checkBox, EventHandler handler)
        {
            checkBox.CheckedChanged += handler;
        }

        internal static void SetAccessibleRole(Control control, AccessibleRole role)
        {
            control.AccessibleRole = role;
        }

        internal static void SetAnchor(Control control, AnchorStyles anchor)
        {
            control.Anchor = anchor;
        }

        internal static void SetButtonColorTable(ButtonX button, eButtonColor colorTable)
        {
            button.ColorTable = colorTable;
        }

        /// <summary>
        /// Font is ambient: child controls that have not set their own font inherit this one.
        /// </summary>
        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        internal static void SetPopupStyle(PopupItemControl control, eDotNetBarStyle style)
        {
            control.Style = style;
        }

        internal static void SetButtonTextAlignment(ButtonX button, eButtonTextAlignment alignment)
        {
            button.TextAlignment = alignment;
        }

        internal static void AddClick(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        /// <summary>
        /// With AutoSize true the label shrinks to its text, so alignment has little visible
        /// effect.
        /// </summary>
        internal static void SetLabelTextAlign(Label label, ContentAlignment alignment)
        {
            label.TextAlign = alignment;
        }

        /// <summary>
        /// The TextNumBox setters here and below write its members under their own names; the flags
        /// are only stored and acted on inside TextNumBox.
        /// </summary>
        internal static void SetNumAllowDown(TextNumBox textBox, bool value)
        {
            textBox.allowDown = value;
        }

        internal static void SetNumAllowEnter(TextNumBox textBox, bool value)
        {
            textBox.allowEnter = value;
        }

        internal static void SetNumAllowNegative(TextNumBox textBox, bool value)
        {
            textBox.AllowNegative = value;
        }

        internal static void SetNumAllowUp(TextNumBox textBox, bool value)
        {
            textBox.allowUp = value;
        }

        /// <summary>
        /// Returns the box's live border style, so SetStyleClass and the SetBorderBottom setters
        /// change the border in place.
        /// </summary>
        internal static ElementStyle GetTextBoxBorder(TextBoxX textBox)
        {
            return textBox.Border;
        }

        internal static void SetStyleClass(ElementStyle style, string styleClass)
        {
            style.Class = styleClass;
        }

        internal static void SetDecimalPlaces(TextNumBox textBox, int decimalPlaces)
        {
            textBox.DecimalPlaces = decimalPlaces;
        }

        internal static void SetFocusHighlightEnabled(TextBoxX textBox, bool value)
        {
            textBox.FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Writes the TextNumBox Input_字符输入控制 member using its enum_字符输入控制 type, as they stand.
        /// </summary>
        internal static void SetInputControl(TextNumBox textBox, TextNumBox.enum_字符输入控制 inputControl)
        {
            textBox.Input_字符输入控制 = inputControl;
        }

        internal static void SetInputType(TextNumBox textBox, TextNumBox.enumInputType inputType)
        {
            textBox.InputType = inputType;
        }

        /// <summary>
        /// The limit applies only to typing and pasting, not to text assigned in code; a negative
        /// value throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetMaxLength(TextBoxBase textBox, int maxLength)
        {
            textBox.MaxLength = maxLength;
        }

        internal static void SetImeMode(Control control, ImeMode imeMode)
        {
            control.ImeMode = imeMode;
        }

        /// <summary>
        /// False removes the blank new-row placeholder at the bottom, so Rows.Count then equals the
        /// number of real rows.
        /// </summary>
        internal static void SetAllowUserToAddRows(DataGridView grid, bool value)
        {
            grid.AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(DataGridView grid, bool value)
        {
            grid.AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// Dragging columns changes only their DisplayIndex; their index in Columns stays the same.
        /// </summary>
        internal static void SetAllowUserToOrderColumns(DataGridView grid, bool value)
        {
            grid.AllowUserToOrderColumns = value;
        }

        internal static void SetAllowUserToResizeRows(DataGridView grid, bool value)
        {
            grid.AllowUserToResizeRows = value;
        }

        internal static void SetCellAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment alignment)
        {
            style.Alignment = alignment;
        }

        /// <summary>
        /// SystemColors follow the user's current theme and are read fresh on each call, so the
        /// grid colors built from these getters match the desktop.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellBackColor(DataGridViewCellStyle style, Color color)
        {
            style.BackColor = color;
        }

        internal static void SetCellFont(DataGridViewCellStyle style, Font font)
        {
            style.Font = font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(DataGridViewCellStyle style, Color color)
        {
            style.ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionForeColor = color;
        }

        /// <summary>
        /// True wraps long text inside the cell; NotSet defers to the inherited style.
        /// </summary>
        internal static void SetCellWrapMode(DataGridViewCellStyle style, DataGridViewTriState wrapMode)
        {
            style.WrapMode = wrapMode;
        }

        /// <summary>
        /// Replaces the whole header style object; while EnableHeadersVisualStyles is true under
        /// visual styles, header back colors from it are not shown.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        /// <summary>
        /// In AutoSize mode the header height is computed from content, so a fixed
        /// ColumnHeadersHeight is not kept.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        internal static DataGridViewColumnCollection GetGridColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        /// <summary>
        /// Columns are appended in array order, which becomes their default display order; a column
        /// that already belongs to another grid throws InvalidOperationException.
        /// </summary>
        internal static void AddGridColumns(DataGridViewColumnCollection columns, DataGridViewColumn[] newColumns)
        {
            columns.AddRange(newColumns);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// DefaultCellStyle is the base of the style chain; column, row and cell styles override it
        /// property by property.
        /// </summary>
        internal static void SetDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        internal static void SetGridColor(DataGridView grid, Color color)
        {
            grid.GridColor = color;
        }

        internal static void SetMultiSelect(DataGridView grid, bool value)
        {
            grid.MultiSelect = value;
        }

        internal static void SetGridReadOnly(DataGridView grid, bool value)
        {
            grid.ReadOnly = value;
        }

        /// <summary>
        /// Values below 4 throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        /// <summary>
        /// The template is used only for rows created later; existing rows keep their height, so
        /// SetRowHeight on it must run before rows are added.
        /// </summary>
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        /// <summary>
        /// FullRowSelect makes a click select the whole row, which pairs with MultiSelect to decide
        /// how many rows can be picked.
        /// </summary>
        internal static void SetSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        internal static void AddCellDoubleClick(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellDoubleClick += handler;
        }

        internal static void AddKeyDown(Control control, KeyEventHandler handler)
        {
            control.KeyDown += handler;
        }

        internal static void SetBackColor(Control control, Color color)
        {
            control.BackColor = color;
        }

        /// <summary>
        /// The bottom border color and width set below only show once this type is not a none
        /// value.
        /// </summary>
        internal static void SetBorderBottom(ElementStyle style, eStyleBorderType borderType)
        {
            style.BorderBottom = borderType;
        }

        internal static void SetBorderBottomColor(ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        internal static void SetLineColor(TextBoxLine textBox, Color color)
        {
            textBox.LineColor = color;
        }

        /// <summary>
        /// ReadOnly blocks user edits only; code can still assign Text.
        /// </summary>
        internal static void SetTextReadOnly(TextBoxBase textBox, bool value)
        {
            textBox.ReadOnly = value;
        }

        /// <summary>
        /// Passing this to SetBackColor throws ArgumentException for a control that does not
        /// support a transparent back color.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// The dgvToolButton setters from here on store the values given under that type's own
        /// member names; dgv_Using keeps a reference to the grid, not a copy.
        /// </summary>
        internal static void SetGridInUse(dgvToolButton toolButton, DataGridView grid)
        {
            toolButton.dgv_Using = grid;
        }

        internal static void SetExcelCaption(dgvToolButton toolButton, string caption)
        {
            toolButton.ExcelCaption = caption;
        }

        internal static void SetIsToExcelAndPrint(dgvToolButton toolButton, bool value)
        {
            toolButton.isToExcelAndPrint = value;
        }

        internal static void SetMenuLocation(dgvToolButton toolButton, ToolStripDropDownDirection direction)
        {
            toolButton.menuLocation = direction;
        }

        internal static void SetNoShowColumns(dgvToolButton toolButton, string columns)
        {
            toolButton.NoShowColumns = columns;
        }

        internal static void SetTheEndText(dgvToolButton toolButton, string text)
        {
            toolButton.TheEndText = text;
        }

        internal static void SetTheHeaderText(dgvToolButton toolButton, string text)
        {
            toolButton.TheHeaderText = text;
        }

        /// <summary>
        /// These PanelEx setters write its canvas color and color scheme style as passed.
        /// </summary>
        internal static void SetCanvasColor(PanelEx panel, Color color)
        {
            panel.CanvasColor = color;
        }

        internal static void SetColorSchemeStyle(PanelEx panel, eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        internal static void SetItemBorder(ItemStyle style, eBorderType borderType)
        {
            style.Border = borderType;
        }

        internal static void SetItemBorderSide(ItemStyle style, eBorderSide borderSide)
        {
            style.BorderSide = borderSide;
        }

        /// <summary>
        /// These tab control setters write DotNetBar TabControl properties as passed; the index
        /// given to SetSelectedTabIndex is not checked here.
        /// </summary>
        internal static void SetCanReorderTabs(DevComponents.DotNetBar.TabControl tabControl, bool value)
        {
            tabControl.CanReorderTabs = value;
        }

        internal static void SetFixedTabSize(DevComponents.DotNetBar.TabControl tabControl, Size size)
        {
            tabControl.FixedTabSize = size;
        }

        internal static void SetSelectedTabFont(DevComponents.DotNetBar.TabControl tabControl, Font font)
        {
            tabControl.SelectedTabFont = font;
        }

        internal static void SetSelectedTabIndex(DevComponents.DotNetBar.TabControl tabControl, int index)
        {
            tabControl.SelectedTabIndex = index;
        }
    }
}
