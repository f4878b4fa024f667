/*
 * Static helpers that take untyped objects, cast them to Windows Forms types, and then set a form
 * property, attach a Load, Shown or FormClosing handler, or finish initialization and layout. A
 * wrong argument type throws InvalidCastException at the cast.
 */
using Frame;

namespace Common
{
	public partial class FrmD_SelectGoodsX : FrmBaseDialog
	{
		public delegate void BoiledEventHandler();

		/// <summary>
		/// A null c casts to a null IButtonControl, so it clears the cancel button.
		/// </summary>
		internal static void SetCancelButton(object b, object c)
		{
			((System.Windows.Forms.Form)b).CancelButton = (System.Windows.Forms.IButtonControl)c;
		}

		internal static void SetClientSize(object b, System.Drawing.Size c)
		{
			((System.Windows.Forms.Form)b).ClientSize = c;
		}

		internal static void SetFormBorderStyle(object b, System.Windows.Forms.FormBorderStyle c)
		{
			((System.Windows.Forms.Form)b).FormBorderStyle = c;
		}

		internal static void SetMaximizeBox(object b, bool c)
		{
			((System.Windows.Forms.Form)b).MaximizeBox = c;
		}

		internal static void SetControlName(object b, object c)
		{
			((System.Windows.Forms.Control)b).Name = (string)c;
		}

		/// <summary>
		/// Handlers are added with +=, so calling this twice makes the handler run twice.
		/// </summary>
		internal static void AddFormClosingHandler(object b, object c)
		{
			((System.Windows.Forms.Form)b).FormClosing += (System.Windows.Forms.FormClosingEventHandler)c;
		}

		internal static void AddLoadHandler(object b, object c)
		{
			((System.Windows.Forms.Form)b).Load += (System.EventHandler)c;
		}

		internal static void AddShownHandler(object b, object c)
		{
			((System.Windows.Forms.Form)b).Shown += (System.EventHandler)c;
		}

		internal static object GetControls(object b)
		{
			// Returns the control's own collection, typed as object, so callers must cast it back.
			return ((System.Windows.Forms.Control)b).Controls;
		}

		/// <summary>
		/// Passing true applies any pending layout at once, and passing false only re-enables
		/// layout.
		/// </summary>
		internal static void ResumeControlLayout(object b, bool c)
		{
			((System.Windows.Forms.Control)b).ResumeLayout(c);
		}

		internal static void PerformControlLayout(object b)
		{
			((System.Windows.Forms.Control)b).PerformLayout();
		}

		internal static void EndComponentInit(object b)
		{
			((System.ComponentModel.ISupportInitialize)b).EndInit();
		}

		internal static void ResumeFormLayout(object b, bool c)
		{
			((System.Windows.Forms.Control)b).ResumeLayout(c);
		}
	}
}
