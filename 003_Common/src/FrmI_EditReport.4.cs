using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Common
{
    public partial class FrmI_EditReport : System.Windows.Forms.Form
    {
		/// <summary>
		/// Every helper takes object and casts it, so passing the wrong type compiles but throws
		/// InvalidCastException at run time.
		/// </summary>
		internal static void IXssn8HfQC1v7RxogAOX(object b)
		{
			((grproLib.IGridppReport)b).Clear();
		}
		internal static void MuHBf7Hfya95jwYi1rF6(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).DefaultAction = c;
		}
		internal static void Qved0oHf6xdmeUVGdrj4(object b)
		{
			((Form)b).Close();
		}
		internal static void QyKKXZHfBwXLmdgnHKT1(object b, grdesLib.GRDesignerAction c)
		{
			((AxgrdesLib.AxGRDesigner)b).DoAction(c);
		}
		internal static bool ej04NeHfj5F82Z3YoL6c(object b)
		{
			return ((ToolStripMenuItem)b).Checked;
		}
		internal static void mn2kBoHfcWrf5yCnMbr7(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).ShowToolbar = c;
		}
		internal static void jwAcyNHfGnt0pOlRy8nF(object b)
		{
			((Control)b).Refresh();
		}
		internal static void WjnHVgHfIssKkTliPAnG(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).ShowExplorer = c;
		}
		internal static void aw4ADoHfFkBpIwevxqDF(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).ShowInspector = c;
		}
		internal static void X2mJ5LHfXHwQguL4nPhF(object b, grdesLib.GRDesignerWindowLayout c)
		{
			((AxgrdesLib.AxGRDesigner)b).WindowLayout = c;
		}
		internal static void tm1ff8Hf79YdoKwYvMWS(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).AsFormUI = c;
		}
		internal static void QKsheZHfkB9elk6ypQhX(object b, bool c)
		{
			((AxgrdesLib.AxGRDesigner)b).AsNativeUI = c;
		}
		internal static void c1p6MXHfRFQAsaRZfbKx(object b, short c)
		{
			((AxgrdesLib.AxGRDesigner)b).PrepareInsertControl(c);
		}
		/// <summary>
		/// Casting null to string succeeds, so a null text or caption reaches MessageBox.Show
		/// unchanged.
		/// </summary>
		internal static DialogResult aBYfsvHfDDYrXTgf7OjN(object b, object c, MessageBoxButtons e)
		{
			return MessageBox.Show((string)b, (string)c, e);
		}
		/// <summary>
		/// Passing true keeps the window open when the event is a close request; false lets the
		/// close go ahead.
		/// </summary>
		internal static void eWIqXTHfMRBYWMv6jRs7(object b, bool c)
		{
			((CancelEventArgs)b).Cancel = c;
		}
		internal static object QkE7GOHfPGQZF0X3Nqkp(object b)
		{
			return ((PrintDialog)b).PrinterSettings;
		}
		internal static object RPMWNAHfoFo1vmOA1U6i(object b)
		{
			return ((System.Drawing.Printing.PrinterSettings)b).PrinterName;
		}
		internal static object Rjnw5eHf9PdI2FTDxaBZ(object b, object c)
		{
			return ((grproLib.IGridppReport)b).ControlByName((string)c);
		}
		/// <summary>
		/// Casting null to the interface succeeds, so a null control fails only when AsStaticBox is
		/// read, with NullReferenceException.
		/// </summary>
		internal static object VP54VEHfdQHl1vmwiWjw(object b)
		{
			return ((grproLib.IGRControl)b).AsStaticBox;
		}
		internal static void uiZ4pvHfhpby0EGHa37Z(object b, object c)
		{
			((grproLib.IGRStaticBox)b).Text = (string)c;
		}
    }
}
