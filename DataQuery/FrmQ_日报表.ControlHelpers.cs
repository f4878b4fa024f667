/*
 * Static helpers that each make one assignment or call: they set grid column and cell-style
 * properties, ActiveX host state, colours, names and sizes, attach form event handlers and finish
 * initialization and layout. They keep no state of their own. The order of calls is up to the
 * caller; for example, EndInitialize and the ResumeLayout wrappers belong after the matching begin
 * or suspend calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Finance;
using Frame;
using System.Resources;

namespace DataQuery
{
    /// <summary>
    /// 日报表查询窗体
    /// </summary>
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        /// <summary>
        /// A DataGridViewBand is a row or a column, so this one helper serves both.
        /// </summary>
        internal static void SetDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        internal static void SetHeaderText(DataGridViewColumn column, string headerText)
        {
            column.HeaderText = headerText;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        internal static void SetReadOnly(DataGridViewBand band, bool readOnly)
        {
            band.ReadOnly = readOnly;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        /// <summary>
        /// The format string applies when a cell value is shown. For example, "N2" displays 1234.5
        /// as 1,234.50 under an English culture.
        /// </summary>
        internal static void SetFormat(DataGridViewCellStyle style, string format)
        {
            style.Format = format;
        }

        internal static void SetAxHostEnabled(AxHost host, bool enabled)
        {
            host.Enabled = enabled;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name, so callers
        /// receive null rather than an exception.
        /// </summary>
        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }

        internal static void SetOcxState(AxHost host, AxHost.State state)
        {
            host.OcxState = state;
        }

        internal static Color GetLightSteelBlue()
        {
            return Color.LightSteelBlue;
        }

        internal static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static void SetSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode sortMode)
        {
            column.SortMode = sortMode;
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
        /// Event subscription accumulates, so calling this twice with the same handler makes it run
        /// twice on each Load.
        /// </summary>
        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddShownHandler(Form form, EventHandler handler)
        {
            // Shown is raised after Load, only the first time the form is displayed.
            form.Shown += handler;
        }

        /// <summary>
        /// Passing true runs any pending layout at once; false leaves it for the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Completes an initialization that the component's BeginInit started.
        /// </summary>
        internal static void EndInitialize(ISupportInitialize component)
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
    }
}
