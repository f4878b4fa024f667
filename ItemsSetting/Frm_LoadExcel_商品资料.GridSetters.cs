/*
 * Static helpers that each take loosely typed `object` arguments, cast them to a concrete WinForms
 * or DotNetBar type, and then set one property, attach one event handler, or return one value.
 * They cover grid and cell styling, column setup, tab items, panels, labels, buttons, the form
 * itself, and finishing layout and initialization. Each member is a single expression that keeps
 * no state. An argument of the wrong runtime type throws `InvalidCastException` at the cast.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// The cast is explicit, so passing anything other than a `DataGridViewCellStyle` throws
        /// instead of being silently ignored.
        /// </summary>
        internal static void SetCellStyleAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment o) => ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = o;
        /// <summary>
        /// Reads `SystemColors` on each call, so the returned colour follows the current Windows
        /// theme.
        /// </summary>
        internal static System.Drawing.Color GetControlColor() => System.Drawing.SystemColors.Control;
        /// <summary>
        /// A null font passes the cast and clears the style's own font, so the cell inherits the
        /// font from the grid.
        /// </summary>
        internal static void SetCellStyleFont(object e, object o) => ((System.Windows.Forms.DataGridViewCellStyle)e).Font = (System.Drawing.Font)o;
        internal static System.Drawing.Color GetWindowTextColor() => System.Drawing.SystemColors.WindowText;
        internal static void SetCellStyleForeColor(object e, System.Drawing.Color o) => ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = o;
        internal static System.Drawing.Color GetHighlightColor() => System.Drawing.SystemColors.Highlight;
        internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color o) => ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = o;
        internal static System.Drawing.Color GetHighlightTextColor() => System.Drawing.SystemColors.HighlightText;
        internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color o) => ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = o;
        /// <summary>
        /// Replaces the grid's whole header style object rather than changing members of the
        /// existing one.
        /// </summary>
        internal static void SetGridColumnHeadersDefaultCellStyle(object e, object o) => ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;
        internal static void SetGridColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o) => ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = o;
        /// <summary>
        /// The argument must be an array. A `DataGridViewTextBoxColumn[]` also passes the cast
        /// through array covariance, but a `List` of columns throws.
        /// </summary>
        internal static void AddColumnRange(object e, object o) => ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])o);
        internal static System.Drawing.Color GetWindowColor() => System.Drawing.SystemColors.Window;
        internal static System.Drawing.Color GetControlTextColor() => System.Drawing.SystemColors.ControlText;
        internal static void SetCellStyleWrapMode(object e, System.Windows.Forms.DataGridViewTriState o) => ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = o;
        /// <summary>
        /// Sets the grid-wide default style, which columns and cells inherit unless their own style
        /// overrides it.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object e, object o) => ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;
        internal static void SetGridGridColor(object e, System.Drawing.Color o) => ((System.Windows.Forms.DataGridView)e).GridColor = o;
        internal static void SetGridReadOnly(object e, bool o) => ((System.Windows.Forms.DataGridView)e).ReadOnly = o;
        internal static void SetGridRowHeadersWidth(object e, int o) => ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = o;
        /// <summary>
        /// Returns the row template as `object` so it can be handed to `SetRowHeight`. Changing the
        /// template affects only rows created afterwards.
        /// </summary>
        internal static object GetGridRowTemplate(object e) => ((System.Windows.Forms.DataGridView)e).RowTemplate;
        internal static void SetRowHeight(object e, int o) => ((System.Windows.Forms.DataGridViewRow)e).Height = o;
        internal static void SetGridSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode o) => ((System.Windows.Forms.DataGridView)e).SelectionMode = o;
        internal static void SetGridStandardTab(object e, bool o) => ((System.Windows.Forms.DataGridView)e).StandardTab = o;
        /// <summary>
        /// Uses `+=`, so calling this twice with the same delegate makes the handler run twice for
        /// every painted row.
        /// </summary>
        internal static void AddGridRowPostPaint(object e, object o) => ((System.Windows.Forms.DataGridView)e).RowPostPaint += (System.Windows.Forms.DataGridViewRowPostPaintEventHandler)o;
        /// <summary>
        /// The column binds to the data source field whose name matches this string. A name with no
        /// matching field leaves the column unbound.
        /// </summary>
        internal static void SetColumnDataPropertyName(object e, object o) => ((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)o;
        /// <summary>
        /// Takes `DataGridViewBand`, the shared base of rows and columns, so either one can be
        /// passed.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object e, object o) => ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;
        internal static void SetColumnHeaderText(object e, object o) => ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)o;
        internal static void SetColumnName(object e, object o) => ((System.Windows.Forms.DataGridViewColumn)e).Name = (string)o;
        /// <summary>
        /// Takes a band, so one row or one column can be made read-only even when the grid as a
        /// whole allows editing.
        /// </summary>
        internal static void SetBandReadOnly(object e, bool o) => ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = o;
        internal static void SetBandVisible(object e, bool o) => ((System.Windows.Forms.DataGridViewBand)e).Visible = o;
        internal static void SetColumnWidth(object e, int o) => ((System.Windows.Forms.DataGridViewColumn)e).Width = o;
        /// <summary>
        /// The format string is applied when cell values are displayed, for example "N2" turns 3.5
        /// into "3.50".
        /// </summary>
        internal static void SetCellStyleFormat(object e, object o) => ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)o;
        /// <summary>
        /// Links the tab to the control shown when that tab is selected.
        /// </summary>
        internal static void SetTabItemAttachedControl(object e, object o) => ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (System.Windows.Forms.Control)o;
        internal static void SetTabItemName(object e, object o) => ((DevComponents.DotNetBar.TabItem)e).Name = (string)o;
        internal static void SetTabItemText(object e, object o) => ((DevComponents.DotNetBar.TabItem)e).Text = (string)o;
        /// <summary>
        /// Returns the item's background style as `object`, ready to be passed to
        /// `SetItemStyleBackgroundImage`.
        /// </summary>
        internal static object GetItemControlBackgroundStyle(object e) => ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
        internal static void SetLabelWordWrap(object e, bool o) => ((DevComponents.DotNetBar.LabelX)e).WordWrap = o;
        internal static void SetPanelCanvasColor(object e, System.Drawing.Color o) => ((DevComponents.DotNetBar.PanelEx)e).CanvasColor = o;
        internal static void SetPanelColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o) => ((DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = o;
        /// <summary>
        /// Returns the embedded image resource showing the expected spreadsheet layout.
        /// </summary>
        internal static object GetExcelFormatImage() => ItemsSetting.Properties.Resources.Excel商品资料格式;
        internal static void SetItemStyleBackgroundImage(object e, object o) => ((DevComponents.DotNetBar.ItemStyle)e).BackgroundImage = (System.Drawing.Image)o;
        internal static void SetLabelTextAlign(object e, System.Drawing.ContentAlignment o) => ((System.Windows.Forms.Label)e).TextAlign = o;
        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor o) => ((DevComponents.DotNetBar.ButtonX)e).ColorTable = o;
        internal static void SetButtonTooltip(object e, object o) => ((DevComponents.DotNetBar.ButtonX)e).Tooltip = (string)o;
        internal static void SetControlFont(object e, object o) => ((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)o;
        internal static void SetControlForeColor(object e, System.Drawing.Color o) => ((System.Windows.Forms.Control)e).ForeColor = o;
        /// <summary>
        /// `ClientSize` excludes the border and title bar, so the outer window ends up larger than
        /// this size.
        /// </summary>
        internal static void SetFormClientSize(object e, System.Drawing.Size o) => ((System.Windows.Forms.Form)e).ClientSize = o;
        internal static void SetControlName(object e, object o) => ((System.Windows.Forms.Control)e).Name = (string)o;
        /// <summary>
        /// Adds the handler with `+=` rather than replacing one, as `AddGridRowPostPaint` does.
        /// </summary>
        internal static void AddFormClosed(object e, object o) => ((System.Windows.Forms.Form)e).FormClosed += (System.Windows.Forms.FormClosedEventHandler)o;
        internal static void AddFormLoad(object e, object o) => ((System.Windows.Forms.Form)e).Load += (System.EventHandler)o;
        /// <summary>
        /// Passing `false` resumes layout without performing pending layout work immediately.
        /// `PerformControlLayout` can then force it in one pass.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool o) => ((System.Windows.Forms.Control)e).ResumeLayout(o);
        internal static void PerformControlLayout(object e) => ((System.Windows.Forms.Control)e).PerformLayout();
        /// <summary>
        /// Ends the batch of property changes begun by `BeginInit` on an `ISupportInitialize`
        /// component. Deferred validation and events then take effect.
        /// </summary>
        internal static void EndComponentInit(object e) => ((System.ComponentModel.ISupportInitialize)e).EndInit();
        /// <summary>
        /// Does the same as `ResumeControlLayout`, but the cast requires a DotNetBar `TabControl`.
        /// </summary>
        internal static void ResumeTabControlLayout(object e, bool o) => ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(o);
        /// <summary>
        /// Used for the form itself, after its child controls have resumed layout.
        /// </summary>
        internal static void ResumeFormLayout(object e, bool o) => ((System.Windows.Forms.Control)e).ResumeLayout(o);
    }
}
