/*
 * Static helpers on the form, each of which takes a WinForms or DotNetBar object typed as object,
 * casts it to its concrete type, and then reads or sets one property, adds one event handler, or
 * runs one layout or initialization step. None of them keeps state. The caller passes in the grid,
 * column, style, tab item or form on every call and decides the order of calls. A target of the
 * wrong type fails the cast with InvalidCastException. A null target passes the cast but then
 * throws NullReferenceException on the member access.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Parameters;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Finance
{
    /// <summary>
    /// 查询异常应付
    /// </summary>
    public partial class FrmQ_查询异常应付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// NoInlining, on this and on every helper below, keeps the method body out of its callers,
        /// so each call stays a separate frame in stack traces and profilers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            // SystemColors reads the current system colour scheme, so the returned value follows
            // the user's display settings at the moment of the call rather than being a fixed
            // colour.
            return SystemColors.HighlightText;
        }

        /// <summary>
        /// The style argument must be a DataGridViewCellStyle, and so must the style arguments of
        /// every other style helper here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWrapMode(object style, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)style).WrapMode = wrapMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// The live column collection comes back typed as object so that it can be handed straight
        /// to AddColumnRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// newColumns must be a real DataGridViewColumn array; a list or an array of some other
        /// element type fails the cast before anything is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object newColumns)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])newColumns);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool multiSelect)
        {
            ((DataGridView)grid).MultiSelect = multiSelect;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// The row template is a DataGridViewRow, so passing it to SetRowHeight changes the height
        /// given to rows the grid creates afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate, and any other delegate type fails the
        /// cast. Each call adds one more subscription, so adding the same handler twice makes it
        /// run twice per selection change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        /// <summary>
        /// A null name passes the string cast and is assigned as it is, and the same holds for the
        /// other string setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Both rows and columns derive from DataGridViewBand, so this one setter serves either
        /// kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// The format string is applied when cell values are displayed; for example, "N2" under an
        /// en-US culture shows 1234.5 as 1,234.50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// The control becomes the panel that the DotNetBar tab item shows when that tab is
        /// selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// Only DataGridViewTextBoxColumn is accepted here, so a checkbox or combo box column fails
        /// the cast even though sort mode exists on every column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object column, DataGridViewColumnSortMode sortMode)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = sortMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool visible)
        {
            ((DataGridViewBand)band).Visible = visible;
        }

        /// <summary>
        /// ClientSize sets the inner area and leaves out the border and title bar, so the outer
        /// size of the form ends up larger than the size given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// As with the selection handler, every call adds another Load subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Passing false resumes layout without laying out at once, and a later
        /// PerformControlLayout call then does that work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The component must implement ISupportInitialize; EndInit completes an initialization
        /// that the caller began with BeginInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// The cast targets the DotNetBar TabControl, not the WinForms one of the same name, so a
        /// System.Windows.Forms.TabControl fails here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// The body matches ResumeControlLayout; callers use it on the form itself after the child
        /// controls have resumed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
