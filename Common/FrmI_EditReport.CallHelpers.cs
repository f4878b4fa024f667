/*
 * Static forwarders that take untyped object arguments, cast each one to the report,
 * designer-control or Windows Forms type it expects, and make one call, property write or property
 * read on it. The members share no state and need no call order. Each cast throws
 * InvalidCastException when the argument is of another type.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Common
{
    public partial class FrmI_EditReport : System.Windows.Forms.Form
    {
		internal static void ClearReport(object b)
		{
			((grproLib.IGridppReport)b).Clear();
		}
		internal static void SetDesignerDefaultAction(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).DefaultAction = c;
		}
		internal static void CloseForm(object b)
		{
			((Form)b).Close();
		}
		internal static void DoDesignerAction(object b, grdesLib.GRDesignerAction c)
		{
			((AxgrdesLib.AxGRDesigner)b).DoAction(c);
		}
		internal static bool IsMenuItemChecked(object b)
		{
			return ((ToolStripMenuItem)b).Checked;
		}
		internal static void SetShowToolbar(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).ShowToolbar = c;
		}
		internal static void RefreshControl(object b)
		{
			((Control)b).Refresh();
		}
		internal static void SetShowExplorer(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).ShowExplorer = c;
		}
		internal static void SetShowInspector(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).ShowInspector = c;
		}
		internal static void SetWindowLayout(object b, grdesLib.GRDesignerWindowLayout c)
		{
			((AxgrdesLib.AxGRDesigner)b).WindowLayout = c;
		}
		internal static void SetAsFormUI(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).AsFormUI = c;
		}
		internal static void SetAsNativeUI(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).AsNativeUI = c;
		}
		internal static void PrepareDesignerInsertControl(object b, short c)
		{
			((AxgrdesLib.AxGRDesigner)b).PrepareInsertControl(c);
		}
		/// <summary>
		/// Both text arguments are cast with (string), so null passes through but a non-string
		/// object throws; the chosen button set limits which DialogResult can come back.
		/// </summary>
		internal static DialogResult ShowMessage(object b, object c, MessageBoxButtons e)
		{
			return MessageBox.Show((string)b, (string)c, e);
		}
		internal static void SetCancel(object b, bool c)
		{
			((CancelEventArgs)b).Cancel = c;
		}
		internal static object GetPrinterSettings(object b)
		{
			return ((PrintDialog)b).PrinterSettings;
		}
		/// <summary>
		/// Takes the object returned by GetPrinterSettings and yields the printer name boxed as
		/// object.
		/// </summary>
		internal static object GetPrinterName(object b)
		{
			return ((System.Drawing.Printing.PrinterSettings)b).PrinterName;
		}
		/// <summary>
		/// The untyped result can be passed to GetAsStaticBox, whose result can then go to
		/// SetStaticBoxText, so a named control's text can be set in three steps.
		/// </summary>
		internal static object GetControlByName(object b, object c)
		{
			return ((grproLib.IGridppReport)b).ControlByName((string)c);
		}
		internal static object GetAsStaticBox(object b)
		{
			return ((grproLib.IGRControl)b).AsStaticBox;
		}
		internal static void SetStaticBoxText(object b, object c)
		{
			((grproLib.IGRStaticBox)b).Text = (string)c;
		}
    }
}
