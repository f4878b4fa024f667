/*
 * Wraps single property writes, property reads and event subscriptions for the batch stock-count
 * form's DotNetBar and WinForms controls behind static methods that take the target as a plain
 * object and cast it to the concrete type. A caller hands in a control, column, form or style
 * object plus a value, and the wrapper does one assignment, one `+=`, or one layout or init call.
 * The getters return live style objects as object, so they can be passed straight to the
 * ElementStyle setters further down. The methods keep no state and can be called in any order.
 * Each carries NoInlining, so the JIT keeps every wrapper as its own call instead of folding it
 * into the caller.
 */
#pragma warning disable
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// The wrappers from here to SetHotGripLightColorSchemePart all cast to ExpandableSplitter.
        /// Any other object throws InvalidCastException, and a null target throws
        /// NullReferenceException when the property is set. Each color has a Color setter and a
        /// SchemePart setter, so the splitter can take a fixed color or one from the DotNetBar
        /// color scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpandLineColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).ExpandLineColorSchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGripDarkColor(object e, System.Drawing.Color o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).GripDarkColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGripDarkColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).GripDarkColorSchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGripLightColor(object e, System.Drawing.Color o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).GripLightColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGripLightColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).GripLightColorSchemePart = o;

        /// <summary>
        /// The Hot properties are the colors the splitter shows while the pointer is over it.
        /// HotBackColor and HotBackColor2 are separate values, which lets the hot background have a
        /// start color and an end color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotBackColor(object e, System.Drawing.Color o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotBackColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotBackColor2(object e, System.Drawing.Color o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotBackColor2 = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotBackColor2SchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotBackColorSchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotExpandFillColor(object e, System.Drawing.Color o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotExpandFillColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotExpandFillColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotExpandFillColorSchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotExpandLineColor(object e, System.Drawing.Color o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotExpandLineColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotExpandLineColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotExpandLineColorSchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotGripDarkColor(object e, System.Drawing.Color o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotGripDarkColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotGripDarkColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotGripDarkColorSchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotGripLightColor(object e, System.Drawing.Color o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotGripLightColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotGripLightColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).HotGripLightColorSchemePart = o;

        /// <summary>
        /// Sets the splitter's Style property, the preset visual style chosen through
        /// eSplitterStyle, which sits alongside the individual color settings above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterStyle(object e, DevComponents.DotNetBar.eSplitterStyle o) => 
            ((DevComponents.DotNetBar.ExpandableSplitter) e).Style = o;

        /// <summary>
        /// Casts to the base System.Windows.Forms.Splitter, not ExpandableSplitter, so any
        /// Splitter-derived control is accepted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object e, bool o) => 
            ((System.Windows.Forms.Splitter) e).TabStop = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object e, System.Windows.Forms.BorderStyle o) => 
            ((System.Windows.Forms.Panel) e).BorderStyle = o;

        /// <summary>
        /// With ReadOnly true on the whole DataGridView, users cannot edit any cell from the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool o) => 
            ((System.Windows.Forms.DataGridView) e).ReadOnly = o;

        /// <summary>
        /// Works on one DataGridViewColumn, not the grid, so it has to be called once for each
        /// column whose width rule changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object e, System.Windows.Forms.DataGridViewAutoSizeColumnMode o) => 
            ((System.Windows.Forms.DataGridViewColumn) e).AutoSizeMode = o;

        /// <summary>
        /// Returns SystemColors.Control each time it is called, so the result follows the current
        /// Windows theme and is not a cached value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor() => 
            SystemColors.Control;

        /// <summary>
        /// Lb_RemainEnable and RemainColor belong to MyCountBar. Their meaning is not defined here,
        /// so these wrappers only pass the value through after the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRemainEnable(object e, bool o) => 
            ((MyCountBar) e).Lb_RemainEnable = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRemainColor(object e, System.Drawing.Color o) => 
            ((MyCountBar) e).RemainColor = o;

        /// <summary>
        /// The handler arrives as object and is cast to MyCountBar's own delegate type. A delegate
        /// of another type throws InvalidCastException, while null casts without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemMouseEnter(object e, object o) => 
            ((MyCountBar) e).ItemMouseEnter += ((MyCountBar.ItemMouseEnterHandler) o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemMouseLeave(object e, object o) => 
            ((MyCountBar) e).ItemMouseLeave += ((MyCountBar.ItemMouseLeaveHandler) o);

        /// <summary>
        /// MouseLeave and MouseEnter are subscribed through the Control base type, so these
        /// wrappers work for any control, MyCountBar included. They take a plain EventHandler,
        /// unlike the item-level MyCountBar events above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(object e, object o) => 
            ((System.Windows.Forms.Control) e).MouseLeave += ((EventHandler) o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnter(object e, object o) => 
            ((System.Windows.Forms.Control) e).MouseEnter += ((EventHandler) o);

        /// <summary>
        /// CanvasColor and ColorSchemeStyle are set on PanelControl itself, not on one of its
        /// ElementStyle objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object e, System.Drawing.Color o) => 
            ((DevComponents.DotNetBar.PanelControl) e).CanvasColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o) => 
            ((DevComponents.DotNetBar.PanelControl) e).ColorSchemeStyle = o;

        /// <summary>
        /// Returns the panel's Style as object. It is the same live ElementStyle instance, so the
        /// ElementStyle setters below change the panel's normal appearance directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e) => 
            ((DevComponents.DotNetBar.PanelControl) e).Style;

        /// <summary>
        /// From here to SetTextColorSchemePart the target must be an ElementStyle, such as the
        /// object returned by GetPanelStyle, GetStyleMouseDown or GetStyleMouseOver, and not the
        /// panel control itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BackColor2SchemePart = o;

        /// <summary>
        /// The value is an int angle for the gradient between the back color and the second back
        /// color set through BackColor2SchemePart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object e, int o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BackColorGradientAngle = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BackColorSchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BorderColorSchemePart = o;

        /// <summary>
        /// Each border side has its own type and width setter. Left, right and top are wrapped
        /// here, and the bottom side has no wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeft(object e, DevComponents.DotNetBar.eStyleBorderType o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BorderLeft = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeftWidth(object e, int o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BorderLeftWidth = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRight(object e, DevComponents.DotNetBar.eStyleBorderType o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BorderRight = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRightWidth(object e, int o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BorderRightWidth = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BorderTop = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object e, int o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).BorderTopWidth = o;

        /// <summary>
        /// CornerDiameter gives the corner size as an int, while CornerType picks the corner shape
        /// through eCornerType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerDiameter(object e, int o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).CornerDiameter = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerType(object e, DevComponents.DotNetBar.eCornerType o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).CornerType = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).TextColorSchemePart = o;

        /// <summary>
        /// Return the styles the panel uses while pressed and while hovered. They are fed to the
        /// same ElementStyle setters as GetPanelStyle, so each state can be styled on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseDown(object e) => 
            ((DevComponents.DotNetBar.PanelControl) e).StyleMouseDown;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseOver(object e) => 
            ((DevComponents.DotNetBar.PanelControl) e).StyleMouseOver;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor o) => 
            ((DevComponents.DotNetBar.ButtonX) e).ColorTable = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlignment(object e, DevComponents.DotNetBar.eButtonTextAlignment o) => 
            ((DevComponents.DotNetBar.ButtonX) e).TextAlignment = o;

        /// <summary>
        /// LabelX text alignment takes System.Drawing.StringAlignment, while the ElementStyle
        /// version below takes DotNetBar's eStyleTextAlignment. The two are separate enum types and
        /// are not interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlignment(object e, System.Drawing.StringAlignment o) => 
            ((DevComponents.DotNetBar.LabelX) e).TextAlignment = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleTextAlignment(object e, DevComponents.DotNetBar.eStyleTextAlignment o) => 
            ((DevComponents.DotNetBar.ElementStyle) e).TextAlignment = o;

        /// <summary>
        /// Casts to ButtonBase, so it covers buttons, check boxes and radio buttons alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool o) => 
            ((System.Windows.Forms.ButtonBase) e).UseVisualStyleBackColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object e, object o) => 
            ((System.Windows.Forms.CheckBox) e).CheckedChanged += ((EventHandler) o);

        /// <summary>
        /// CellValueChanged is raised after a cell's value is committed, not on each keystroke
        /// while the cell is being edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(object e, object o) => 
            ((System.Windows.Forms.DataGridView) e).CellValueChanged += ((DataGridViewCellEventHandler) o);

        /// <summary>
        /// Only DataGridViewTextBoxColumn has MaxInputLength, so passing another column type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxInputLength(object e, int o) => 
            ((System.Windows.Forms.DataGridViewTextBoxColumn) e).MaxInputLength = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelWordWrap(object e, bool o) => 
            ((DevComponents.DotNetBar.LabelX) e).WordWrap = o;

        /// <summary>
        /// ClientSize is the area inside the border and title bar, so the outer form size also
        /// depends on the FormBorderStyle set next.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, System.Drawing.Size o) => 
            ((System.Windows.Forms.Form) e).ClientSize = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object e, System.Windows.Forms.FormBorderStyle o) => 
            ((System.Windows.Forms.Form) e).FormBorderStyle = o;

        /// <summary>
        /// With KeyPreview true the form gets key events before the focused control does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object e, bool o) => 
            ((System.Windows.Forms.Form) e).KeyPreview = o;

        /// <summary>
        /// The value is cast to string, so any other type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o) => 
            ((System.Windows.Forms.Control) e).Name = (string) o;

        /// <summary>
        /// FormClosing handlers run before the form closes and can cancel it through the event
        /// args, while FormClosed handlers run after it has closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object e, object o) => 
            ((System.Windows.Forms.Form) e).FormClosing += ((FormClosingEventHandler) o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosed(object e, object o) => 
            ((System.Windows.Forms.Form) e).FormClosed += ((FormClosedEventHandler) o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object e, object o) => 
            ((System.Windows.Forms.Form) e).Load += ((EventHandler) o);

        /// <summary>
        /// ResumeLayout(false) restores layout logic without running pending layout work right
        /// away, and true runs it at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o) => 
            ((System.Windows.Forms.Control) e).ResumeLayout(o);

        /// <summary>
        /// Calls EndInit through ISupportInitialize, so any component that implements that
        /// interface can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// Same call as ResumeControlLayout, but the cast goes to the DotNetBar TabControl type, so
        /// a control of another type throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool o) => 
            ((DevComponents.DotNetBar.TabControl) e).ResumeLayout(o);

        /// <summary>
        /// Forces layout to run now, which handles work left pending by a ResumeLayout(false) call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control) e).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout on any Control. It is a separate entry point for
        /// resuming the form's own layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o) => 
            ((System.Windows.Forms.Control) e).ResumeLayout(o);
    }
}
