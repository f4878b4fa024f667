/*
 * Static setters, getters and event-subscription helpers let callers configure a form's controls
 * through untyped object references. Each helper except GetGradientActiveCaption casts its first
 * argument to one concrete WinForms, DevComponents or Common type, then assigns one property, adds
 * one handler or calls one layout method. The getters return nested objects as object, such as a
 * date input's MonthCalendar or a style's ElementStyle, and the caller passes those back as the
 * target of the matching setters, so the getter call must come first. No state is kept between
 * calls. A target of the wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException when the member is accessed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.Editors;


namespace DataQuery
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// The enum value is assigned unchanged, and the target must be a Frame.TextNumBox or the
        /// cast throws before anything is set.
        /// </summary>
        internal static void SetInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// The handler arrives as object and is cast to EventHandler, so a delegate of another
        /// type, such as a KeyEventHandler, throws instead of subscribing. Calling this twice with
        /// the same handler subscribes it twice, and it then runs twice per click.
        /// </summary>
        internal static void AddClick(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// The value is cast to Control, so a null value passes the cast and is assigned as null,
        /// while any non-control value throws InvalidCastException.
        /// </summary>
        internal static void SetAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (System.Windows.Forms.Control)value;
        }

        /// <summary>
        /// The (string) cast accepts null but throws for any non-string value, for example a boxed
        /// number, and the same holds for SetTabItemText.
        /// </summary>
        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        /// <summary>
        /// The three grid setters cast to DataGridView, so subclasses of DataGridView are accepted
        /// as targets as well.
        /// </summary>
        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToDeleteRows = value;
        }

        internal static void SetAllowUserToResizeRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToResizeRows = value;
        }

        internal static void SetMultiSelect(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// NullValue is what the grid shows for a cell whose value is null or DBNull, and the value
        /// is stored as given with no cast.
        /// </summary>
        internal static void SetNullValue(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).NullValue = value;
        }

        /// <summary>
        /// Casting to DataGridViewBand lets this one helper serve both DataGridViewColumn and
        /// DataGridViewRow targets.
        /// </summary>
        internal static void SetResizable(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Resizable = value;
        }

        internal static void SetPopupItemStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// This is the only helper with no target. It returns the SystemColors value rather than a
        /// fixed ARGB color, so the result follows the system color settings.
        /// </summary>
        internal static System.Drawing.Color GetGradientActiveCaption()
        {
            return System.Drawing.SystemColors.GradientActiveCaption;
        }

        /// <summary>
        /// The MyComboBox setters assign Add_Space, allowDown, allowEnter and allowUp exactly as
        /// passed, and any other combo box type fails the cast.
        /// </summary>
        internal static void SetAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        internal static void SetAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        internal static void SetAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        internal static void SetAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        internal static void SetContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// The cast is to ListControl, so this works for ComboBox and ListBox alike. DisplayMember
        /// names the property shown for each bound item, and a null value is assigned as null.
        /// </summary>
        internal static void SetDisplayMember(object target, object value)
        {
            ((System.Windows.Forms.ListControl)target).DisplayMember = (string)value;
        }

        internal static void SetDrawMode(object target, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }

        internal static void SetDropDownStyle(object target, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((System.Windows.Forms.ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// ItemHeight is given in pixels and passed through with no range check here.
        /// </summary>
        internal static void SetItemHeight(object target, int value)
        {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// Returns the combo's Items collection as object. Pass it to AddComboItemRange, whose cast
        /// expects a ComboBox.ObjectCollection.
        /// </summary>
        internal static object GetComboItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        /// <summary>
        /// items must be an object array. A typed reference array such as ComboItem[] also passes
        /// because of array covariance, whereas a List&lt;object&gt; throws InvalidCastException.
        /// </summary>
        internal static void AddComboItemRange(object target, object items)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)target).AddRange((object[])items);
        }

        internal static void SetOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        internal static void SetComboBoxStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// The handler must be an EventHandler, and it is added to any handlers already attached,
        /// not swapped in for them.
        /// </summary>
        internal static void AddSelectedIndexChanged(object target, object handler)
        {
            ((System.Windows.Forms.ComboBox)target).SelectedIndexChanged += (System.EventHandler)handler;
        }

        internal static void SetComboItemText(object target, object value)
        {
            ((DevComponents.Editors.ComboItem)target).Text = (string)value;
        }

        internal static void SetAllowEmptyState(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
        }

        /// <summary>
        /// Returns the drop-down button's InputButtonSettings as object, to be passed to
        /// SetInputButtonVisible. The date input itself is not changed by this call.
        /// </summary>
        internal static object GetButtonDropDown(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).ButtonDropDown;
        }

        internal static void SetInputButtonVisible(object target, bool value)
        {
            ((DevComponents.Editors.InputButtonSettings)target).Visible = value;
        }

        internal static void SetCustomFormat(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
        }

        internal static void SetDateTimeFormat(object target, DevComponents.Editors.eDateTimePickerFormat value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }

        /// <summary>
        /// Returns the embedded MonthCalendarItem as object. It is the target expected by
        /// SetDisplayMonth, the marked-date setters, SetTodayButtonVisible,
        /// GetCommandsBackgroundStyle and GetNavigationBackgroundStyle.
        /// </summary>
        internal static object GetMonthCalendar(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }

        /// <summary>
        /// The value must be a DateTime array, and a null value passes the cast and is assigned as
        /// null.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (System.DateTime[])value;
        }

        /// <summary>
        /// The target is cast to CalendarBase. The returned ElementStyle is the target for
        /// SetStyleBackColor and for the scheme-part and border setters that follow.
        /// </summary>
        internal static object GetCalendarBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }

        internal static void SetStyleBackColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor = value;
        }

        internal static object GetCommandsBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }

        internal static void SetBackColor2SchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor2SchemePart = value;
        }

        /// <summary>
        /// The angle is passed through as an int with no range check here, for example 90 or 270.
        /// </summary>
        internal static void SetBackColorGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorGradientAngle = value;
        }

        internal static void SetBackColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorSchemePart = value;
        }

        internal static void SetBorderTop(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTop = value;
        }

        internal static void SetBorderTopColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopColorSchemePart = value;
        }

        internal static void SetBorderTopWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopWidth = value;
        }

        /// <summary>
        /// Sets which month the calendar displays. Only the DateTime value is passed, and it is not
        /// normalised here.
        /// </summary>
        internal static void SetDisplayMonth(object target, System.DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
        }

        internal static void SetMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (System.DateTime[])value;
        }

        internal static void SetMonthlyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (System.DateTime[])value;
        }

        internal static object GetNavigationBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
        }

        internal static void SetTodayButtonVisible(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).TodayButtonVisible = value;
        }

        /// <summary>
        /// Unlike the other marked-date setters, this one takes a DayOfWeek array rather than a
        /// DateTime array, so passing dates throws InvalidCastException.
        /// </summary>
        internal static void SetWeeklyMarkedDays(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (System.DayOfWeek[])value;
        }

        /// <summary>
        /// The cast is to TextBox, so a TextNumBox or another TextBox subclass is also accepted.
        /// </summary>
        internal static void SetTextAlign(object target, System.Windows.Forms.HorizontalAlignment value)
        {
            ((System.Windows.Forms.TextBox)target).TextAlign = value;
        }

        /// <summary>
        /// The handler must be a KeyEventHandler, and a plain EventHandler fails the cast.
        /// </summary>
        internal static void AddKeyDown(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).KeyDown += (System.Windows.Forms.KeyEventHandler)handler;
        }

        internal static void SetControlForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.Control)target).ForeColor = value;
        }

        internal static void AddSorted(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).Sorted += (System.EventHandler)handler;
        }

        /// <summary>
        /// ClientSize excludes the borders and title bar, so the form's outer size ends up larger
        /// than value.
        /// </summary>
        internal static void SetClientSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        /// <summary>
        /// The handler must be a FormClosingEventHandler, since a plain EventHandler cannot be cast
        /// to it.
        /// </summary>
        internal static void AddFormClosing(object target, object handler)
        {
            ((System.Windows.Forms.Form)target).FormClosing += (System.Windows.Forms.FormClosingEventHandler)handler;
        }

        internal static void AddLoad(object target, object handler)
        {
            ((System.Windows.Forms.Form)target).Load += (System.EventHandler)handler;
        }

        internal static void AddShown(object target, object handler)
        {
            ((System.Windows.Forms.Form)target).Shown += (System.EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout undoes an earlier SuspendLayout on the same control. With performLayout
        /// true any pending layout runs at once, and with false it waits for the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// EndInit closes a BeginInit on the same component, and any ISupportInitialize is
        /// accepted, such as a DataGridView.
        /// </summary>
        internal static void EndComponentInit(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Forces a layout pass immediately, whether or not one is pending.
        /// </summary>
        internal static void PerformControlLayout(object target)
        {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }

        /// <summary>
        /// This works like ResumeControlLayout, but the cast requires a DevComponents TabControl.
        /// Any other control throws, even though ResumeLayout itself comes from Control.
        /// </summary>
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Casts only to Control, so it accepts any control, containers included.
        /// </summary>
        internal static void ResumeContainerLayout(object target, bool performLayout)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
        }
    }

}
