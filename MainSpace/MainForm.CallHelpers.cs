/*
 * Thin static wrappers that cast an untyped object argument to a concrete WinForms or DotNetBar
 * type and then read a property, assign a property, call a method or attach a handler. Callers
 * pass controls, timers, styles and collections as object and get results back as object or as a
 * value type, so every wrapper relies on the caller passing the right type. A wrong type makes the
 * cast throw InvalidCastException, and a null argument passes a reference cast but then throws
 * NullReferenceException on member access. Getter results returned as object have to be cast back
 * by whoever uses them.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;
using static Frame.ServerRent.Web1;
using DevComponents.DotNetBar;
using Frame;
namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// Form.Close raises FormClosing first, so a handler there can cancel the close and leave
        /// the form open.
        /// </summary>
        internal static void CloseForm(object e) => ((Form) e).Close();

        /// <summary>
        /// Stop and Start act on the timer passed in, so the same helpers serve any WinForms timer
        /// on the form.
        /// </summary>
        internal static void StopTimer(object e) => ((System.Windows.Forms.Timer) e).Stop();
        
        internal static void StartTimer(object e) => ((System.Windows.Forms.Timer) e).Start();

        /// <summary>
        /// Works only on a FrmD_SelectGoodsX instance and runs its own reset routine, which decides
        /// what the initial parameter values are.
        /// </summary>
        internal static void ResetSelectGoodsParameters(object e) => ((FrmD_SelectGoodsX) e)._Do_恢复窗口参数初始值();
        
        internal static void RefreshGoodsTree(object e) => ((FrmD_SelectGoodsX) e)._Refresh_商品树();
        
        /// <summary>
        /// Passes through the bool returned by do_跳转到baizhu营销联系方式 without any further checks.
        /// </summary>
        internal static bool JumpToContact() => do_跳转到baizhu营销联系方式();
        
        /// <summary>
        /// Both arguments are cast to string, the file name first and the arguments second; the
        /// returned Process is boxed as object and can be null when no new process resource is
        /// started.
        /// </summary>
        internal static object StartProcess(object e, object o) => Process.Start((string) e, (string) o);
        
        /// <summary>
        /// KeyCode holds the key without modifier flags, so Ctrl+S gives Keys.S here while
        /// IsControlPressed reports the Ctrl part.
        /// </summary>
        internal static Keys GetKeyCode(object e) => ((KeyEventArgs) e).KeyCode;
        
        internal static bool IsShiftPressed(object e) => ((KeyEventArgs) e).Shift;
        
        internal static bool IsControlPressed(object e) => ((KeyEventArgs) e).Control;
        
        internal static bool IsFocused(object e) => ((Control) e).Focused;
        
        internal static bool IsAltPressed(object e) => ((KeyEventArgs) e).Alt;
        
        /// <summary>
        /// The ControlCollection comes back as object; AddControl below casts it back to
        /// Control.ControlCollection before adding.
        /// </summary>
        internal static object GetControls(object e) => ((Control) e).Controls;
        
        /// <summary>
        /// Returns the button text boxed as object, so the caller casts it to its real type.
        /// </summary>
        internal static object GetButtonText(object e) => ((Frame.MyButton) e).ButtonText;
        
        internal static int GetHeight(object e) => ((Control) e).Height;

        /// <summary>
        /// Point is a struct, so the form receives a copy and later changes to the caller's Point
        /// do not move it.
        /// </summary>
        internal static void SetFormLocation(object e, Point o) => ((Form) e).Location = o;

        /// <summary>
        /// Passes the string straight to WebService_API.MibeRix_GetServiceInfo and returns its
        /// result untyped.
        /// </summary>
        internal static object GetServiceInfo(object e) => WebService_API.MibeRix_GetServiceInfo((string) e);
        
        /// <summary>
        /// Needs an o_Service instance and returns its 服务结束时间 field unchanged.
        /// </summary>
        internal static DateTime GetServiceEndTime(object e) => ((o_Service) e).服务结束时间;

        /// <summary>
        /// The comparison is strict, so equal times give false; for example e of noon and o of noon
        /// return false, and e one tick later returns true.
        /// </summary>
        internal static bool IsLater(DateTime e, DateTime o) => e > o;

        /// <summary>
        /// Color.Red is a named color, so it is not equal under == to ColorFromRgb(255, 0, 0) even
        /// though both draw the same pixels.
        /// </summary>
        internal static Color GetRedColor() => Color.Red;
        
        internal static void SetLabelItemForeColor(object e, Color o) => ((LabelItem) e).ForeColor = o;
        
        /// <summary>
        /// Calls the form's Dispose(bool) overload with the flag the caller supplies, so the caller
        /// decides which disposal path runs.
        /// </summary>
        internal static void DisposeRibbonForm(object e, bool o) => ((Office2007RibbonForm) e).Dispose(o);
        
        /// <summary>
        /// SuspendLayout calls nest, and layout stays suspended until ResumeLayout is called the
        /// same number of times on that control.
        /// </summary>
        internal static void SuspendControlLayout(object e) => ((Control) e).SuspendLayout();
        
        /// <summary>
        /// Puts the component into initialization mode, which lasts until EndInit is called on it.
        /// </summary>
        internal static void BeginInitialize(object e) => ((ISupportInitialize) e).BeginInit();

        /// <summary>
        /// Does the same as SuspendControlLayout and adds one more level of suspension each time it
        /// is called.
        /// </summary>
        internal static void SuspendLayoutOfControl(object e) => ((Control) e).SuspendLayout();
        
        /// <summary>
        /// The object must be a ToolStripItem[]; the items are appended in array order after any
        /// items already in the collection.
        /// </summary>
        internal static void AddToolStripItems(object e, object o) => ((ToolStripItemCollection) e).AddRange((ToolStripItem[]) o);
        
        internal static void SetToolStripItemName(object e, object o) => ((ToolStripItem) e).Name = (string) o;
        
        internal static void SetToolStripItemSize(object e, Size o) => ((ToolStripItem) e).Size = o;
        
        internal static void SetToolStripItemText(object e, object o) => ((ToolStripItem) e).Text = (string) o;

        /// <summary>
        /// Each call adds another subscription, so attaching the same handler twice makes it run
        /// twice per click.
        /// </summary>
        internal static void AddToolStripItemClick(object e, object o) => ((ToolStripItem) e).Click += (EventHandler) o;

        internal static void SetAnchor(object e, AnchorStyles o) => ((Control) e).Anchor = o;

        /// <summary>
        /// Builds an opaque color with alpha 255 from red, green and blue in that order; any
        /// component outside 0 to 255 makes Color.FromArgb throw ArgumentException.
        /// </summary>
        internal static Color ColorFromRgb(int e, int o, int @as) => Color.FromArgb(e, o, @as);
        
        internal static void SetElementBackColor(object e, Color o) => ((ElementStyle) e).BackColor = o;
        
        internal static void SetElementBackColor2(object e, Color o) => ((ElementStyle) e).BackColor2 = o;
        
        internal static void SetElementGradientType(object e, eGradientType o) => ((ElementStyle) e).BackColorGradientType = o;
        
        internal static void SetElementCornerType(object e, eCornerType o) => ((ElementStyle) e).CornerType = o;
        
        internal static void SetMargin(object e, Padding o) => ((Control) e).Margin = o;
        
        internal static void SetBaseItemControlStyle(object e, eDotNetBarStyle o) => ((BaseItemControl) e).Style = o;
        
        /// <summary>
        /// The object must be an EventHandler; a delegate of any other type fails the cast.
        /// Repeated calls stack handlers on Tick.
        /// </summary>
        internal static void AddTimerTick(object e, object o) => ((System.Windows.Forms.Timer) e).Tick += (EventHandler) o;

        internal static void SetAccessibleDescription(object e, object o) =>
                    ((Control) e).AccessibleDescription = (string) o;
        
        internal static void SetAccessibleName(object e, object o) => ((Control) e).AccessibleName = (string) o;
        
        internal static void SetAccessibleRole(object e, AccessibleRole o) => ((Control) e).AccessibleRole = o;
        
        internal static void SetBarAntiAlias(object e, bool o) => ((Bar) e).AntiAlias = o;
        
        internal static void SetBarType(object e, eBarType o) => ((Bar) e).BarType = o;

        internal static void SetDock(object e, DockStyle o) => ((Control) e).Dock = o;
        
        internal static void SetBarGrabHandleStyle(object e, eGrabHandleStyle o) => ((Bar) e).GrabHandleStyle = o;
        
        internal static object GetBarItems(object e) => ((Bar) e).Items;
        
        /// <summary>
        /// The object must cast to BaseItem[]; the collection's AddRange receives the items in
        /// array order.
        /// </summary>
        internal static void AddSubItems(object e, object o) => ((SubItemsCollection) e).AddRange((BaseItem[]) o);
        
        internal static void SetBarItemSpacing(object e, int o) => ((Bar) e).ItemSpacing = o;
        
        internal static void SetBarLocation(object e, Point o) => ((Bar) e).Location = o;
        
        internal static void SetBarName(object e, object o) => ((Bar) e).Name = (string) o;
        
        internal static void SetBarSize(object e, Size o) => ((Bar) e).Size = o;
        
        internal static void SetBarStretch(object e, bool o) => ((Bar) e).Stretch = o;

        internal static void SetBarStyle(object e, eDotNetBarStyle o) => ((Bar) e).Style = o;

        internal static void SetBarTabIndex(object e, int o) => ((Bar) e).TabIndex = o;

        internal static void SetBarTabStop(object e, bool o) => ((Bar) e).TabStop = o;

        internal static void SetBaseItemName(object e, object o) => ((BaseItem) e).Name = (string) o;
        
        internal static void SetLabelItemPaddingTop(object e, int o) => ((LabelItem) e).PaddingTop = o;
        
        internal static void SetLabelItemWidth(object e, int o) => ((LabelItem) e).Width = o;

        internal static void SetBaseItemBeginGroup(object e, bool o) => ((BaseItem) e).BeginGroup = o;

        internal static void SetBaseItemStretch(object e, bool o) => ((BaseItem) e).Stretch = o;
        
        /// <summary>
        /// The Cursor is returned as object so it can be passed to SetBaseItemCursor or
        /// SetControlCursor, which cast it back.
        /// </summary>
        internal static object GetHandCursor() => Cursors.Hand;
        
        internal static void SetBaseItemCursor(object e, object o) => ((BaseItem) e).Cursor = (Cursor) o;
        
        internal static void AddBaseItemClick(object e, object o) => ((BaseItem) e).Click += (EventHandler) o;
        
        internal static void SetManagerStyle(object e, eStyle o) => ((StyleManager) e).ManagerStyle = o;
        
        internal static Color GetControlColor() => SystemColors.Control;
        
        internal static void SetPanelCanvasColor(object e, Color o) => ((PanelEx) e).CanvasColor = o;
        
        internal static void SetPanelColorSchemeStyle(object e, eDotNetBarStyle o) => ((PanelEx) e).ColorSchemeStyle = o;
        
        /// <summary>
        /// The object must be a Control, and the collection argument must be a
        /// Control.ControlCollection such as the one from GetControls.
        /// </summary>
        internal static void AddControl(object e, object o) => ((Control.ControlCollection) e).Add((Control) o);
        
        internal static void SetItemStyleAlignment(object e, StringAlignment o) => ((ItemStyle) e).Alignment = o;
        
        internal static object GetItemStyleBackColor1(object e) => ((ItemStyle) e).BackColor1;
        
        internal static void SetColorSchemePart(object e, eColorSchemePart o) => ((ColorEx) e).ColorSchemePart = o;
        
        internal static object GetItemStyleBackColor2(object e) => ((ItemStyle) e).BackColor2;
        
        internal static void SetItemStyleBorder(object e, eBorderType o) => ((ItemStyle) e).Border = o;
        
        internal static object GetItemStyleBorderColor(object e) => ((ItemStyle) e).BorderColor;
        
        internal static object GetItemStyleForeColor(object e) => ((ItemStyle) e).ForeColor;
        
        internal static void SetItemStyleGradientAngle(object e, int o) => ((ItemStyle) e).GradientAngle = o;
        
        internal static void SetColorExColor(object e, Color o) => ((ColorEx) e).Color = o;
        
        internal static void SetItemStyleBorderSide(object e, eBorderSide o) => ((ItemStyle) e).BorderSide = o;
        
        /// <summary>
        /// Looks up the named resource in the given ResourceManager; a missing name yields null,
        /// which later casts of the result carry forward.
        /// </summary>
        internal static object GetResourceObject(object e, object o) => ((System.Resources.ResourceManager) e).GetObject((string) o);
        
        internal static void SetItemStyleBackgroundImagePosition(object e, eBackgroundImagePosition o) => ((ItemStyle) e).BackgroundImagePosition = o;
        
        internal static void SetItemStyleBorderWidth(object e, int o) => ((ItemStyle) e).BorderWidth = o;

        internal static void SetControlCursor(object e, object o) => ((Control) e).Cursor = (Cursor) o;
        
        internal static void SetTabStripAutoSelectAttachedControl(object e, bool o) =>
                    ((TabStrip) e).AutoSelectAttachedControl = o;
        
        internal static void SetTabStripCanReorderTabs(object e, bool o) => ((TabStrip) e).CanReorderTabs = o;
        
        internal static void SetTabStripCloseButtonOnTabsAlwaysDisplayed(object e, bool o) =>
                    ((TabStrip) e).CloseButtonOnTabsAlwaysDisplayed = o;
        
        internal static void SetTabStripCloseButtonOnTabsVisible(object e, bool o) =>
                    ((TabStrip) e).CloseButtonOnTabsVisible = o;
        
        internal static void SetTabStripCloseButtonPosition(object e, eTabCloseButtonPosition o) =>
                    ((TabStrip) e).CloseButtonPosition = o;
        
        internal static void SetTabStripCloseButtonVisible(object e, bool o) => ((TabStrip) e).CloseButtonVisible = o;
        
        internal static object GetTabStripColorScheme(object e) => ((TabStrip) e).ColorScheme;
        
        internal static void SetTabBackground(object e, Color o) => ((TabColorScheme) e).TabBackground = o;
        
        internal static void SetTabBackground2(object e, Color o) => ((TabColorScheme) e).TabBackground2 = o;
        
        internal static object GetTabItemBackgroundColorBlend(object e) =>
                    ((TabColorScheme) e).TabItemBackgroundColorBlend;
        
        /// <summary>
        /// The object must be a BackgroundColorBlend[]; the blends are appended after those already
        /// in the collection.
        /// </summary>
        internal static void AddColorBlends(object e, object o) => ((BackgroundColorBlendCollection) e).AddRange((BackgroundColorBlend[]) o);

        internal static object GetTabItemHotBackgroundColorBlend(object e) =>
                    ((TabColorScheme) e).TabItemHotBackgroundColorBlend;
        
        internal static object GetTabItemSelectedBackgroundColorBlend(object e) =>
                    ((TabColorScheme) e).TabItemSelectedBackgroundColorBlend;
        
        internal static void SetContextMenuStrip(object e, object o) => ((Control) e).ContextMenuStrip = (ContextMenuStrip) o;
        
        internal static void SetTabStripStyle(object e, eTabStripStyle o) => ((TabStrip) e).Style = o;
        
        internal static void SetTabStripAlignment(object e, eTabStripAlignment o) => ((TabStrip) e).TabAlignment = o;
        
        internal static void SetTabStripThemeAware(object e, bool o) => ((TabStrip) e).ThemeAware = o;
        
        /// <summary>
        /// The alpha is a byte, so the type itself limits it to 0 (fully transparent) through 255
        /// (opaque).
        /// </summary>
        internal static void SetColorExAlpha(object e, byte o) => ((ColorEx) e).Alpha = o;
        
        /// <summary>
        /// Returns the named system color Gray, so the comparison rule noted above for Color.Red
        /// applies to it as well.
        /// </summary>
        internal static Color GetGrayColor() =>Color.Gray;
        
        internal static void SetButtonColorTable(object e, eButtonColor o) => ((ButtonX) e).ColorTable = o;

        internal static void SetPopupItemControlStyle(object e, eDotNetBarStyle o) => ((PopupItemControl) e).Style = o;
    }
}
