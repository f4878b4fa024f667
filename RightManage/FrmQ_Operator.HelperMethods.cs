/*
 * Gives form-setup code a set of untyped static helpers for WinForms, DotNetBar and Frame
 * controls, each doing one thing: set a property, attach a handler, add to a collection, or read a
 * value back. Each helper casts its object target, and any object value, to one concrete type
 * before acting. A wrong type throws InvalidCastException. A null target passes the cast and then
 * fails on member access. Getters such as GetGridColumns, GetTabs, GetListViewGroups and
 * GetGridRowTemplate return live objects, so their result is meant to be passed on to
 * AddGridColumnRange, AddTab, AddGroupRange or SetRowHeight.
 */
using Frame;
using Frame.MyControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        /// <summary>
        /// The value is a TextNumBox enum passed straight through, so the target must be a
        /// TextNumBox and not merely any text box.
        /// </summary>
        internal static void SetInputCharControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// Visible is declared on Control, so this works for any control, form or panel. Setting it
        /// true still leaves the control unseen while a parent is hidden.
        /// </summary>
        internal static void SetControlVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }

        /// <summary>
        /// Turning this off removes the blank new-row line at the bottom of the grid, which also
        /// changes what GetGridRowCount reports.
        /// </summary>
        internal static void SetAllowUserToAddRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        internal static void SetAllowUserToResizeRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// The target is a DataGridViewCellStyle, not a grid. The style only affects cells once it
        /// is assigned through SetColumnHeadersDefaultCellStyle, SetGridDefaultCellStyle or
        /// SetBandDefaultCellStyle.
        /// </summary>
        internal static void SetCellAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// Returns a system colour rather than a fixed RGB value, so the result follows the user's
        /// Windows theme. The other Get*Color helpers work the same way.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The font comes in as object and is cast to Font. A null value passes the cast and is
        /// assigned as is.
        /// </summary>
        internal static void SetCellFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        internal static void SetCellWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// Assigning a cell style here makes the grid use that style object for its header cells,
        /// so later changes to it show up on the headers.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's own column collection rather than a snapshot, so columns added to it
        /// through AddGridColumnRange appear in the grid.
        /// </summary>
        internal static object GetGridColumns(object target)
        {
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// The value must be an actual DataGridViewColumn array. A List or an object array of
        /// columns fails the cast even if every element is a column.
        /// </summary>
        internal static void AddGridColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridLineColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        /// <summary>
        /// Returns the row the grid uses as a template for new rows, so SetRowHeight on this object
        /// sets the height of rows created afterwards.
        /// </summary>
        internal static object GetGridRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// Uses += on the event, so each call adds one more subscription. Calling it twice with the
        /// same handler makes that handler run twice per double-click.
        /// </summary>
        internal static void AddGridCellDoubleClick(object target, object handler)
        {
            ((DataGridView)target).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Binds the column to a field of the grid's data source by name. With automatic column
        /// generation off, only columns named this way show bound values.
        /// </summary>
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this and SetBandVisible accept
        /// either kind.
        /// </summary>
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        /// <summary>
        /// WinForms throws ArgumentOutOfRangeException when the width is below the column's
        /// MinimumWidth.
        /// </summary>
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// The format string is applied when cell values are displayed. For example, "N2" shows
        /// 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        internal static void SetCellFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetControlBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        /// <summary>
        /// The three ElementStyle setters set the bottom border's type, colour and width one at a
        /// time. A width set on its own does not choose a border type.
        /// </summary>
        internal static void SetStyleBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        internal static void SetStyleBorderBottomColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        internal static void SetStyleBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetTextBoxLineColor(object target, Color value)
        {
            ((TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// Casts to TextBoxBase, so the target can be any text-box kind, such as TextBox or
        /// RichTextBox, and not just TextBoxLine.
        /// </summary>
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// Transparent is a fixed colour rather than a system one, so unlike the other colour
        /// getters it does not follow the user's theme.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// The value is cast to DataGridView before it is stored on the dgvToolButton. Each of the
        /// following dgvToolButton setters casts its value the same way, to string, bool or the
        /// enum.
        /// </summary>
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((dgvToolButton)target).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonExcelAndPrint(object target, bool value)
        {
            ((dgvToolButton)target).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)target).menuLocation = value;
        }

        internal static void SetToolButtonHiddenColumns(object target, object value)
        {
            ((dgvToolButton)target).NoShowColumns = (string)value;
        }

        internal static void SetToolButtonEndText(object target, object value)
        {
            ((dgvToolButton)target).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((dgvToolButton)target).TheHeaderText = (string)value;
        }

        internal static void SetPanelCanvasColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
        }

        internal static void SetPanelColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }

        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        internal static void SetTabCanReorder(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        /// <summary>
        /// Size is a value type, so the tab control gets its own copy, and changing the caller's
        /// Size afterwards has no effect on it.
        /// </summary>
        internal static void SetTabFixedSize(object target, Size value)
        {
            ((DevComponents.DotNetBar.TabControl)target).FixedTabSize = value;
        }

        internal static void SetSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        }

        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        internal static void SetTabStripStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        internal static void SetTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the tab control's live collection, which AddTab expects as its target.
        /// </summary>
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Casts the value to TabItem and returns whatever TabsCollection.Add returns, unchanged.
        /// </summary>
        internal static int AddTab(object target, object value)
        {
            return ((DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)value);
        }

        internal static void SetControlPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }

        /// <summary>
        /// A panel and its TabItem are linked both ways, the panel through SetPanelTabItem and the
        /// item through SetTabAttachedControl. Both calls are needed to join one tab to its page.
        /// </summary>
        internal static void SetPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        internal static void SetTabAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)value;
        }

        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        internal static void SetListViewBorderStyle(object target, BorderStyle value)
        {
            ((ListView)target).BorderStyle = value;
        }

        internal static void SetGroupHeader(object target, object value)
        {
            ((ListViewGroup)target).Header = (string)value;
        }

        internal static void SetGroupName(object target, object value)
        {
            ((ListViewGroup)target).Name = (string)value;
        }

        /// <summary>
        /// Returns the ListView's live group collection, the target AddGroupRange expects.
        /// </summary>
        internal static object GetListViewGroups(object target)
        {
            return ((ListView)target).Groups;
        }

        /// <summary>
        /// As with AddGridColumnRange, the value must be a real ListViewGroup array or the cast
        /// fails.
        /// </summary>
        internal static void AddGroupRange(object target, object value)
        {
            ((ListViewGroupCollection)target).AddRange((ListViewGroup[])value);
        }

        internal static void SetListViewHideSelection(object target, bool value)
        {
            ((ListView)target).HideSelection = value;
        }

        /// <summary>
        /// The large image list is what the ListView draws item icons from in its large-icon view,
        /// and TileSize sets item size in its tile view.
        /// </summary>
        internal static void SetListViewLargeImageList(object target, object value)
        {
            ((ListView)target).LargeImageList = (ImageList)value;
        }

        internal static void SetListViewShowItemToolTips(object target, bool value)
        {
            ((ListView)target).ShowItemToolTips = value;
        }

        internal static void SetListViewTileSize(object target, Size value)
        {
            ((ListView)target).TileSize = value;
        }

        internal static void SetListViewCompatibleStateImage(object target, bool value)
        {
            ((ListView)target).UseCompatibleStateImageBehavior = value;
        }

        /// <summary>
        /// Like AddGridCellDoubleClick, this adds a handler, and repeated calls stack further
        /// subscriptions. It works on any Control.
        /// </summary>
        internal static void AddMouseDoubleClick(object target, object handler)
        {
            ((Control)target).MouseDoubleClick += (MouseEventHandler)handler;
        }

        internal static void SetImageListColorDepth(object target, ColorDepth value)
        {
            ((ImageList)target).ColorDepth = value;
        }

        internal static void SetImageListImageSize(object target, Size value)
        {
            ((ImageList)target).ImageSize = value;
        }

        internal static void SetImageListTransparentColor(object target, Color value)
        {
            ((ImageList)target).TransparentColor = value;
        }

        /// <summary>
        /// ClientSize is the area inside the border and title bar, so the form's outer size comes
        /// out larger than the value given.
        /// </summary>
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// Adds handlers for Load and Shown. WinForms raises Load before the form first appears and
        /// Shown after it is first displayed.
        /// </summary>
        internal static void AddFormLoad(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        internal static void AddFormShown(object target, object handler)
        {
            ((Form)target).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Passing false resumes layout without running it, and PerformControlLayout then runs it
        /// explicitly. This keeps the form from relaying out after each child is set up.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// ISupportInitialize.EndInit closes a BeginInit made earlier on the same object. Settings
        /// made between the two calls are applied together at this point.
        /// </summary>
        internal static void EndComponentInit(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Calls the same ResumeLayout as ResumeControlLayout but casts to the DotNetBar
        /// TabControl, so any other control here fails the cast.
        /// </summary>
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        internal static void ResumeContainerLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// With this off, binding a data source to the grid adds no columns of its own. Only the
        /// columns already defined, matched by DataPropertyName, display data.
        /// </summary>
        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((DataGridView)target).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Casts all four arguments to string, so a non-string argument throws. The result of
        /// CommonX.LoadReg is passed back as object.
        /// </summary>
        internal static object LoadRegistryValue(object section, object key, object name, object defaultValue)
        {
            return CommonX.LoadReg((string)section, (string)key, (string)name, (string)defaultValue);
        }

        /// <summary>
        /// Compares strings by value, not reference, after casting both sides. Two nulls give true
        /// and one null gives false. A non-string argument throws InvalidCastException rather than
        /// returning false.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static void SetButtonChecked(object target, bool value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).Checked = value;
        }

        internal static void SetSelectedTab(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTab = (DevComponents.DotNetBar.TabItem)value;
        }

        internal static bool IsControlVisible(object target)
        {
            return ((Control)target).Visible;
        }

        /// <summary>
        /// Location is a Point struct, so the caller gets a copy. Changing its X or Y does not move
        /// the control.
        /// </summary>
        internal static Point GetControlLocation(object target)
        {
            return ((Control)target).Location;
        }

        internal static object GetSelectedTab(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).SelectedTab;
        }

        /// <summary>
        /// When AllowUserToAddRows is true, the count includes the blank new row. For example, a
        /// grid showing 3 data rows reports 4.
        /// </summary>
        internal static int GetGridRowCount(object target)
        {
            return ((DataGridView)target).RowCount;
        }

        /// <summary>
        /// The result is the grid's SelectedRows collection, returned as object. Which rows it
        /// holds depends on the selection mode set through SetGridSelectionMode.
        /// </summary>
        internal static object GetGridSelectedRows(object target)
        {
            return ((DataGridView)target).SelectedRows;
        }
    }
}
