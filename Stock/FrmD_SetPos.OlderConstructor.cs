/*
 * Defines the constructor and helpers for the FrmD_SetPos dialog. The constructor builds the
 * designer controls and then appends the caption to the form's Name. LoadForm delegates to
 * InitPosScheme. CheckPrinter reads the current user's key from the registry, loads that user's
 * printer entries and walks them looking for one that matches the printer combo's text. The rest
 * of the class is one-line static wrappers over WinForms, DotNetBar, printer, registry, regex,
 * string and POSGlobalKey members, and each forwards its arguments unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Frame;
using Parameters;
using DataQuery;



namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        #region 构造函数
        public FrmD_SetPos()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that Name and Text already hold their
            // designer values. For example, Name "FrmD_SetPos" with caption "Set" becomes
            // "FrmD_SetPos-Set", which gives each caption a distinct form name.
            this.Name = this.Name + "-" + Text;
        }
        #endregion

        #region 成员变量
        #endregion

        #region 通用方法
        #endregion

        #region 启用事件



        #endregion
        #region 窗体事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void LoadForm()
        {
            //加载方案
            InitPosScheme();
        }
        #endregion


        /// <summary>
        /// Compares comboBoxEx1.Text with a value taken from each stored printer entry and stops at
        /// the first match. A null list, an empty list, a match and a full pass without a match all
        /// simply return, so the method returns nothing and changes no state.
        /// </summary>
        private void CheckPrinter()
        {
            // The user key is stored under WorkSpace/UserInfor. "Guid" is passed as the LoadReg
            // default value, and its result is prefixed to the "\\Prints" path that selects this
            // user's printer list.
            string strUserGrant = Frame.CommonX.LoadReg(GlobalObject.registerPath(), "WorkSpace", "UserInfor", "Guid");
            List<string> slstPrint = GlobalControl.DeviceSetting.LoadValue(strUserGrant + "\\Prints", DeviceType.打印机);
            if (slstPrint != null)
            {
                if (slstPrint.Count > 0)
                {
                    string strPrintValue = "";
                    // Index 1 is passed to getUserGrant only for the first entry; every later
                    // entry uses index 2. With three entries, the calls use 1, 2, 2.
                    for (int i = 0; i < slstPrint.Count; i++)
                    {
                        if (i > 0)
                            strPrintValue = Frame.CommonX.getUserGrant(slstPrint[i], '#', 2);
                        else
                            strPrintValue = Frame.CommonX.getUserGrant(slstPrint[i], '#', 1);
                        if (comboBoxEx1.Text == strPrintValue)
                            return;
                    }
                }
                else
                    return;
            }
            else
                return;
        }

        #region 辅助方法
        /// <summary>
        /// Returns the live system colour rather than a fixed value, so it follows the user's
        /// Windows colour scheme at the moment of the call.
        /// </summary>
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetSelectionForeColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionForeColor = color;
        }

        internal static void SetWrapMode(DataGridViewCellStyle style, DataGridViewTriState mode)
        {
            style.WrapMode = mode;
        }

        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        internal static DataGridViewColumnCollection GetColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] range)
        {
            columns.AddRange(range);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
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

        internal static void SetRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        /// <summary>
        /// Settings applied to the row template, such as the height set through SetRowHeight,
        /// affect only rows created afterwards; rows already in the grid keep their old height.
        /// </summary>
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        internal static void SetSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        /// <summary>
        /// The checkbox column stores FalseValue and TrueValue in the cell's Value. Code reading
        /// such a cell through GetCellValue gets these objects back, not a bool.
        /// </summary>
        internal static void SetFalseValue(DataGridViewCheckBoxColumn column, object value)
        {
            column.FalseValue = value;
        }

        internal static void SetHeaderText(DataGridViewColumn column, string text)
        {
            column.HeaderText = text;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        internal static void SetResizable(DataGridViewBand band, DataGridViewTriState value)
        {
            band.Resizable = value;
        }

        internal static void SetSortMode(DataGridViewColumn column, DataGridViewColumnSortMode mode)
        {
            column.SortMode = mode;
        }

        internal static void SetTrueValue(DataGridViewCheckBoxColumn column, object value)
        {
            column.TrueValue = value;
        }

        internal static void SetAutoSizeMode(DataGridViewColumn column, DataGridViewAutoSizeColumnMode mode)
        {
            column.AutoSizeMode = mode;
        }

        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        internal static void SetBackgroundImageLayout(Control control, ImageLayout layout)
        {
            control.BackgroundImageLayout = layout;
        }

        internal static void SetButtonColorTable(ButtonX button, eButtonColor color)
        {
            button.ColorTable = color;
        }

        internal static void SetDisplayMoreColors(ColorPickerButton button, bool value)
        {
            button.DisplayMoreColors = value;
        }

        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }

        internal static void SetButtonImage(ButtonX button, Image image)
        {
            button.Image = image;
        }

        internal static void SetRightToLeft(Control control, RightToLeft value)
        {
            control.RightToLeft = value;
        }

        internal static void SetSelectedColorImageRectangle(ColorPickerButton button, Rectangle rectangle)
        {
            button.SelectedColorImageRectangle = rectangle;
        }

        /// <summary>
        /// Binds the tab item to the panel it shows when selected. Without this call the tab would
        /// switch to no content.
        /// </summary>
        internal static void SetAttachedControl(TabItem item, Control control)
        {
            item.AttachedControl = control;
        }

        internal static void SetTabItemName(TabItem item, string name)
        {
            item.Name = name;
        }

        internal static void SetTabItemText(TabItem item, string text)
        {
            item.Text = text;
        }

        internal static void SetComboFocusHighlightEnabled(ComboBoxEx combo, bool value)
        {
            combo.FocusHighlightEnabled = value;
        }

        internal static void SetAllowEmptyState(NumericInputBase input, bool value)
        {
            input.AllowEmptyState = value;
        }

        internal static void SetAutoOverwrite(NumericInputBase input, bool value)
        {
            input.AutoOverwrite = value;
        }

        internal static ElementStyle GetBackgroundStyle(VisualControlBase control)
        {
            return control.BackgroundStyle;
        }

        internal static InputButtonSettings GetButtonFreeText(NumericInputBase input)
        {
            return input.ButtonFreeText;
        }

        internal static void SetShortcut(InputButtonSettings settings, eShortcut shortcut)
        {
            settings.Shortcut = shortcut;
        }

        internal static void SetEnabled(Control control, bool value)
        {
            control.Enabled = value;
        }

        internal static void SetInputFocusHighlightEnabled(VisualControlBase control, bool value)
        {
            control.FocusHighlightEnabled = value;
        }

        internal static void SetMaxValue(IntegerInput input, int value)
        {
            input.MaxValue = value;
        }

        internal static void SetMinValue(IntegerInput input, int value)
        {
            input.MinValue = value;
        }

        internal static void SetShowUpDown(NumericInputBase input, bool value)
        {
            input.ShowUpDown = value;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static void SetIntegerValue(IntegerInput input, int value)
        {
            input.Value = value;
        }

        /// <summary>
        /// Caption and text are stored per control on the BalloonTip, so each control needs its own
        /// pair of calls.
        /// </summary>
        internal static void SetBalloonCaption(BalloonTip tip, Control control, string caption)
        {
            tip.SetBalloonCaption(control, caption);
        }

        internal static void SetBalloonText(BalloonTip tip, Control control, string text)
        {
            tip.SetBalloonText(control, text);
        }

        /// <summary>
        /// Once set, pressing Enter anywhere in the form clicks this button unless the focused
        /// control consumes the key.
        /// </summary>
        internal static void SetAcceptButton(Form form, IButtonControl button)
        {
            form.AcceptButton = button;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Uses +=, so each call adds a subscription; calling it twice makes the handler run twice
        /// on Load.
        /// </summary>
        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Pairs with an earlier SuspendLayout; passing true also performs any layout that was
        /// deferred while layout was suspended.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Completes a BeginInit on a component that supports batched initialisation, after which
        /// it applies its property values together.
        /// </summary>
        internal static void EndInit(System.ComponentModel.ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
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
        /// A static snapshot of printer names installed on this machine, independent of the
        /// per-user list that CheckPrinter reads.
        /// </summary>
        internal static PrinterSettings.StringCollection GetInstalledPrinters()
        {
            return PrinterSettings.InstalledPrinters;
        }

        /// <summary>
        /// The returned enumerator starts before the first element, so MoveNext must return true
        /// before GetCurrent is valid; the loop is MoveNext, then GetCurrent, then for example
        /// AddComboItem.
        /// </summary>
        internal static IEnumerator GetPrinterEnumerator(PrinterSettings.StringCollection printers)
        {
            return printers.GetEnumerator();
        }

        internal static object GetCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        /// <summary>
        /// Returns the index where the item was placed. On a sorted combo this index can differ
        /// from the previous count.
        /// </summary>
        internal static int AddComboItem(ComboBox.ObjectCollection items, object item)
        {
            return items.Add(item);
        }

        internal static bool MoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        internal static void SetChecked(CheckBox checkBox, bool value)
        {
            checkBox.Checked = value;
        }

        internal static bool GetChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        /// <summary>
        /// Empty fields are kept: "a##b" split on '#' yields three parts, "a", "" and "b".
        /// </summary>
        internal static string[] SplitString(string value, char[] separators)
        {
            return value.Split(separators);
        }

        internal static void InitKeyDic(POSGlobalKey keys, string value)
        {
            keys.initDic(value);
        }

        internal static object GetKey(POSGlobalKey keys, string name)
        {
            return keys.getKey(name);
        }

        internal static void SetSelectedColor(ColorPickerButton button, Color color)
        {
            button.SelectedColor = color;
        }

        internal static DataGridViewRowCollection GetRows(DataGridView grid)
        {
            return grid.Rows;
        }

        /// <summary>
        /// Returns the index of the new row, which GetRow then uses to reach it. On a grid that
        /// allows user-added rows, the new row sits before the blank new-row line, so the index is
        /// not always Count minus one.
        /// </summary>
        internal static int AddRow(DataGridViewRowCollection rows)
        {
            return rows.Add();
        }

        internal static DataGridViewRow GetRow(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// Looks the cell up by column Name, not HeaderText; a name with no matching column throws
        /// ArgumentException.
        /// </summary>
        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            return cells[columnName];
        }

        internal static void SetCellValue(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }

        internal static string LoadReg(string registerPath, string section, string key, string defaultValue)
        {
            return Frame.CommonX.LoadReg(registerPath, section, key, defaultValue);
        }

        /// <summary>
        /// String == and != compare contents ordinally and case-sensitively, and two nulls count as
        /// equal, so "Abc" and "abc" differ.
        /// </summary>
        internal static bool StringNotEquals(string left, string right)
        {
            return left != right;
        }

        /// <summary>
        /// Each component must lie in 0 to 255, or Color.FromArgb throws ArgumentException; for
        /// example (255, 0, 128, 0) is an opaque green.
        /// </summary>
        internal static Color ColorFromArgb(int alpha, int red, int green, int blue)
        {
            return Color.FromArgb(alpha, red, green, blue);
        }

        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        internal static bool StringEquals(string left, string right)
        {
            return left == right;
        }

        internal static int GetRowCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so Concat2(null, "x") returns "x" rather
        /// than throwing.
        /// </summary>
        internal static string Concat2(string first, string second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// When nothing matches, the result is a Match whose Success is false and whose Value is
        /// empty, never null, so callers can read GetCaptureValue without a null check.
        /// </summary>
        internal static Match RegexMatch(string input, string pattern)
        {
            return Regex.Match(input, pattern);
        }

        internal static string GetCaptureValue(Capture capture)
        {
            return capture.Value;
        }

        /// <summary>
        /// Replaces every occurrence, not only the first; an empty oldValue throws
        /// ArgumentException.
        /// </summary>
        internal static string ReplaceString(string value, string oldValue, string newValue)
        {
            return value.Replace(oldValue, newValue);
        }

        internal static int StrToInt(string value)
        {
            return Frame.DataType.strToInt(value);
        }

        /// <summary>
        /// Blocks until the user closes the box and returns the button pressed, which is OK for
        /// this overload.
        /// </summary>
        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        /// <summary>
        /// On a form shown modally, setting any value other than None hides it and returns that
        /// value from ShowDialog.
        /// </summary>
        internal static void SetDialogResult(Form form, DialogResult result)
        {
            form.DialogResult = result;
        }

        internal static string GetText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden or
        /// disabled through SetEnabled.
        /// </summary>
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        internal static string Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static void AddKey(POSGlobalKey keys, string name, string value)
        {
            keys.addkey(name, value);
        }

        internal static object GetSaveStr(POSGlobalKey keys)
        {
            return keys.getSaveStr();
        }

        internal static bool SaveAllLocalSetting()
        {
            return Frame.global_Set.SaveAll_LocalSetting();
        }

        internal static Color GetSelectedColor(ColorPickerButton button)
        {
            return button.SelectedColor;
        }

        /// <summary>
        /// Color == compares the name and known-colour state as well as ARGB, so a system or named
        /// colour can differ from a FromArgb colour with identical channels.
        /// </summary>
        internal static bool ColorEquals(Color left, Color right)
        {
            return left == right;
        }

        internal static bool SaveReg(string registerPath, string section, string key, string value)
        {
            return Frame.CommonX.SaveReg(registerPath, section, key, value);
        }

        /// <summary>
        /// Each object is turned into a string with ToString, and nulls become empty, so (null,
        /// "=", 5) gives "=5".
        /// </summary>
        internal static string ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Trims only the listed characters and only from both ends; inner occurrences stay, so
        /// trimming "#a#b#" of '#' gives "a#b".
        /// </summary>
        internal static string TrimString(string value, char[] trimChars)
        {
            return value.Trim(trimChars);
        }

        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        /// <summary>
        /// A null value or a null part throws rather than returning false; an empty part always
        /// returns true.
        /// </summary>
        internal static bool StringContains(string value, string part)
        {
            return value.Contains(part);
        }

        /// <summary>
        /// Throws NullReferenceException on null, so callers must check for null before taking the
        /// length.
        /// </summary>
        internal static int GetLength(string value)
        {
            return value.Length;
        }

        internal static object ConvertKey(POSGlobalKey keys, string value)
        {
            return keys.keyConver(value);
        }

        /// <summary>
        /// Returns only the top-level message; inner exceptions and the stack trace are not
        /// included.
        /// </summary>
        internal static string GetExceptionMessage(Exception ex)
        {
            return ex.Message;
        }
        #endregion
    }
}
