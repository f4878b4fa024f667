/*
 * Static pass-through helpers for the Frm_Server form: most take arguments typed as object, cast
 * them to a concrete Windows Forms, System.IO, resource or string type, and make a single
 * framework or project call. The class holds no fields, so these helpers share no state and each
 * call stands alone. A value of the wrong runtime type fails at the cast with
 * InvalidCastException, not at compile time. The members cover form construction (layout
 * suspension, property setters, event wiring), runtime reads of pickers, numeric boxes and menu
 * checks, timers, dialogs and tray balloons, file-system scanning and deletion, string and number
 * conversion, and forwarding to CommonX, SaveLog, Class_云备份参数管理 and Class_云备份管理.
 */
namespace service_Manage
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public partial class Frm_Server : Form
    {
        internal static DateTime GetNow()
        {
            // Returns local time, not UTC, so differences taken against it with SubtractDateTime
            // can shift by an hour across a daylight-saving change.
            return DateTime.Now;
        }

        internal static void ClearTextBox(object textBox)
        {
            ((TextBoxBase) textBox).Clear();
        }

        internal static void WriteErrorInfo(object control, object title, object message)
        {
            // Both title and message must be strings or null; the control must derive from
            // Control.
            CommonX.Write_出错信息((Control) control, (string) title, (string) message);
        }

        internal static void WriteAppLog(object message, bool isSystem)
        {
            // Forwards the message and flag unchanged to SaveLog.Write_App; the flag's meaning is
            // decided there.
            SaveLog.Write_App((string) message, isSystem);
        }

        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception) exception).Message;
        }

        internal static object ConcatStrings(object parts)
        {
            // The argument must be a string[]; null elements are treated as empty, so {"a", null,
            // "b"} gives "ab".
            return string.Concat((string[]) parts);
        }

        internal static object CheckCloudBackupParameters()
        {
            // The result from Class_云备份参数管理 is returned boxed as object, so callers must cast it
            // back.
            return Class_云备份参数管理.Check_检查必备参数_云备份();
        }

        internal static void WriteInfoLine(object control, object message)
        {
            CommonX.Write_显示信息_换行((Control) control, (string) message);
        }

        internal static void DoCloudBackup(object textBox)
        {
            // Requires a TextBox specifically, not any TextBoxBase, so a RichTextBox passed here
            // fails at the cast.
            Class_云备份管理.do_云备份((TextBox) textBox);
        }

        internal static object Concat4(object first, object second, object third, object fourth)
        {
            // Null arguments count as empty strings, so Concat4("x", null, "y", null) returns
            // "xy".
            return string.Concat((string) first, (string) second, (string) third, (string) fourth);
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string) first, (string) second, (string) third);
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Shows the form modally and blocks until it closes, then returns how it was closed.
            return ((Form) form).ShowDialog();
        }

        internal static int StringIndexOf(object text, object value)
        {
            // Uses a culture-sensitive comparison and returns -1 when the value is absent; an
            // empty value returns 0. For "key=val" and "=", the result is 3.
            return ((string) text).IndexOf((string) value);
        }

        internal static object StringSubstring(object text, int startIndex, int length)
        {
            // Throws ArgumentOutOfRangeException when startIndex plus length passes the end; for
            // "key=val", StringSubstring(text, 0, 3) gives "key".
            return ((string) text).Substring(startIndex, length);
        }

        internal static bool IsMenuItemChecked(object menuItem)
        {
            // Reads the checked flag; with SetCheckOnClick(item, true) a click toggles it before
            // the item's Click handlers run.
            return ((ToolStripMenuItem) menuItem).Checked;
        }

        internal static object TrimString(object text)
        {
            return ((string) text).Trim();
        }

        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons)
        {
            // Blocks until the user answers and returns the pressed button.
            return MessageBox.Show((string) text, (string) caption, buttons);
        }

        /// <summary>
        /// The timeout is in milliseconds; title and text must be set beforehand with
        /// SetBalloonTipTitle and SetBalloonTipText.
        /// </summary>
        internal static void ShowBalloonTip(object notifyIcon, int timeout)
        {
            ((NotifyIcon) notifyIcon).ShowBalloonTip(timeout);
        }

        /// <summary>
        /// Setting Cancel to true on a closing event keeps the form open.
        /// </summary>
        internal static void SetCancel(object args, bool cancel)
        {
            ((CancelEventArgs) args).Cancel = cancel;
        }

        internal static IntPtr ToIntPtr(int value)
        {
            // Widens the int to a pointer-sized value without changing it.
            return (IntPtr) value;
        }

        internal static MouseButtons GetMouseButton(object args)
        {
            return ((MouseEventArgs) args).Button;
        }

        internal static void ExitApplication()
        {
            // Closes every open form; a FormClosing handler that cancels can stop the exit.
            Application.Exit();
        }

        internal static void ActivateForm(object form)
        {
            ((Form) form).Activate();
        }

        /// <summary>
        /// Throws NullReferenceException for a null string rather than returning 0.
        /// </summary>
        internal static int GetStringLength(object text)
        {
            return ((string) text).Length;
        }

        /// <summary>
        /// Passing the text length as start and 0 as length puts the caret at the end, which
        /// ScrollTextToCaret then brings into view.
        /// </summary>
        internal static void SelectText(object textBox, int start, int length)
        {
            ((TextBoxBase) textBox).Select(start, length);
        }

        internal static void ScrollTextToCaret(object textBox)
        {
            ((TextBoxBase) textBox).ScrollToCaret();
        }

        internal static DateTime GetDateTimePickerValue(object picker)
        {
            return ((DateTimePicker) picker).Value;
        }

        internal static decimal GetNumericValue(object numericUpDown)
        {
            // NumericUpDown values are decimal and stay within the control's Minimum and Maximum.
            return ((NumericUpDown) numericUpDown).Value;
        }

        internal static int DecimalToInt(decimal value)
        {
            // Truncates toward zero, so 7.9 becomes 7 and -7.9 becomes -7; values outside the int
            // range throw OverflowException.
            return (int) value;
        }

        internal static void SetTimerEnabled(object timer, bool enabled)
        {
            ((Timer) timer).Enabled = enabled;
        }

        internal static decimal LongToDecimal(long value)
        {
            // Every long value fits exactly in decimal, so no precision is lost.
            return (decimal) value;
        }

        internal static decimal RoundDecimal(decimal value)
        {
            // Rounds half to even: 2.5 becomes 2 and 3.5 becomes 4.
            return Math.Round(value);
        }

        internal static object SplitString(object text, object separator)
        {
            // The separator must be a char[]; a null or empty array splits on whitespace, and
            // adjacent separators yield empty entries.
            return ((string) text).Split((char[]) separator);
        }

        internal static object GetFiles(object directory, object searchPattern, SearchOption searchOption)
        {
            // Throws DirectoryNotFoundException if the directory is missing; with
            // SearchOption.AllDirectories, subfolders are included.
            return ((DirectoryInfo) directory).GetFiles((string) searchPattern, searchOption);
        }

        internal static DateTime GetLastWriteTime(object info)
        {
            return ((FileSystemInfo) info).LastWriteTime;
        }

        /// <summary>
        /// Ignores DateTimeKind, so subtracting a UTC value from a local one gives a result off by
        /// the zone offset.
        /// </summary>
        internal static TimeSpan SubtractDateTime(DateTime left, DateTime right)
        {
            return left - right;
        }

        /// <summary>
        /// Rounds half to even like RoundDecimal, so 0.5 becomes 0 and 1.5 becomes 2.
        /// </summary>
        internal static double RoundDouble(double value)
        {
            return Math.Round(value);
        }

        internal static long GetFileLength(object file)
        {
            // Reads the size in bytes; throws FileNotFoundException if the file is gone.
            return ((FileInfo) file).Length;
        }

        internal static object GetFullName(object info)
        {
            return ((FileSystemInfo) info).FullName;
        }

        /// <summary>
        /// For a DirectoryInfo this is a non-recursive delete, which throws IOException if the
        /// folder still has contents.
        /// </summary>
        internal static void DeleteFileSystemInfo(object info)
        {
            ((FileSystemInfo) info).Delete();
        }

        internal static object GetDirectories(object directory, object searchPattern, SearchOption searchOption)
        {
            return ((DirectoryInfo) directory).GetDirectories((string) searchPattern, searchOption);
        }

        internal static object GetFileSystemInfos(object directory)
        {
            // Returns files and subdirectories of the top level only, not deeper levels.
            return ((DirectoryInfo) directory).GetFileSystemInfos();
        }

        internal static void DisposeObject(object disposable)
        {
            ((IDisposable) disposable).Dispose();
        }

        /// <summary>
        /// Calls the protected Dispose(bool), which this class can reach; true also releases
        /// managed components.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((Frm_Server) form).Dispose(disposing);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Defers layout until ResumeLayout is called on the same control; SuspendFormLayout
        /// behaves identically.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control) control).SuspendLayout();
        }

        /// <summary>
        /// Puts the component into initialization mode until EndInit is called on it.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize) component).BeginInit();
        }

        internal static void SuspendFormLayout(object control)
        {
            ((Control) control).SuspendLayout();
        }

        internal static void SetFlatStyle(object button, FlatStyle flatStyle)
        {
            ((ButtonBase) button).FlatStyle = flatStyle;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control) control).Font = (Font) font;
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control) control).Location = location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control) control).Name = (string) name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control) control).Size = size;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control) control).TabIndex = tabIndex;
        }

        internal static void SetButtonUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase) button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Adding the same handler twice makes it run twice per click.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control) control).Click += (EventHandler) handler;
        }

        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control) control).Anchor = anchor;
        }

        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control) control).AutoSize = autoSize;
        }

        /// <summary>
        /// Assigning this as BackColor throws ArgumentException on controls that do not support
        /// transparent backgrounds.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor(object control, Color color)
        {
            ((Control) control).BackColor = color;
        }

        internal static void AddCheckedChangedHandler(object checkBox, object handler)
        {
            ((CheckBox) checkBox).CheckedChanged += (EventHandler) handler;
        }

        internal static void SetBalloonTipText(object notifyIcon, object text)
        {
            ((NotifyIcon) notifyIcon).BalloonTipText = (string) text;
        }

        internal static void SetBalloonTipTitle(object notifyIcon, object title)
        {
            ((NotifyIcon) notifyIcon).BalloonTipTitle = (string) title;
        }

        internal static void SetNotifyIconContextMenu(object notifyIcon, object menu)
        {
            ((NotifyIcon) notifyIcon).ContextMenuStrip = (ContextMenuStrip) menu;
        }

        internal static object GetResourceObject(object resources, object name)
        {
            // Returns null when the resource manager holds no entry under that name.
            return ((ResourceManager) resources).GetObject((string) name);
        }

        /// <summary>
        /// The tray tooltip text is limited in length; longer strings throw ArgumentException.
        /// </summary>
        internal static void SetNotifyIconText(object notifyIcon, object text)
        {
            ((NotifyIcon) notifyIcon).Text = (string) text;
        }

        /// <summary>
        /// The tray icon appears only after this is set to true.
        /// </summary>
        internal static void SetNotifyIconVisible(object notifyIcon, bool visible)
        {
            ((NotifyIcon) notifyIcon).Visible = visible;
        }

        internal static void AddNotifyIconDoubleClickHandler(object notifyIcon, object handler)
        {
            ((NotifyIcon) notifyIcon).DoubleClick += (EventHandler) handler;
        }

        /// <summary>
        /// Receives MouseEventArgs, so GetMouseButton can tell a left click from a right click.
        /// </summary>
        internal static void AddNotifyIconMouseClickHandler(object notifyIcon, object handler)
        {
            ((NotifyIcon) notifyIcon).MouseClick += (MouseEventHandler) handler;
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip) toolStrip).Items;
        }

        /// <summary>
        /// The array must be ToolStripItem[]; items are appended in array order.
        /// </summary>
        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection) items).AddRange((ToolStripItem[]) range);
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem) item).Name = (string) name;
        }

        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem) item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem) item).Text = (string) text;
        }

        internal static void AddToolStripItemClickHandler(object item, object handler)
        {
            ((ToolStripItem) item).Click += (EventHandler) handler;
        }

        /// <summary>
        /// Without this set to true, calling CancelAsync on the worker throws
        /// InvalidOperationException.
        /// </summary>
        internal static void SetWorkerSupportsCancellation(object worker, bool value)
        {
            ((BackgroundWorker) worker).WorkerSupportsCancellation = value;
        }

        /// <summary>
        /// DoWork runs on a thread-pool thread, so its handler must not touch controls directly;
        /// RunWorkerCompleted returns to the UI thread.
        /// </summary>
        internal static void AddDoWorkHandler(object worker, object handler)
        {
            ((BackgroundWorker) worker).DoWork += (DoWorkEventHandler) handler;
        }

        internal static void AddRunWorkerCompletedHandler(object worker, object handler)
        {
            ((BackgroundWorker) worker).RunWorkerCompleted += (RunWorkerCompletedEventHandler) handler;
        }

        /// <summary>
        /// Adding a control already in another collection moves it out of that collection.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection) controls).Add((Control) control);
        }

        internal static void SetPanelBorderStyle(object panel, BorderStyle borderStyle)
        {
            ((Panel) panel).BorderStyle = borderStyle;
        }

        /// <summary>
        /// The index must be within the tab pages already added, or -1 for none.
        /// </summary>
        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((TabControl) tabControl).SelectedIndex = index;
        }

        internal static void SetTabPageLocation(object tabPage, Point location)
        {
            ((TabPage) tabPage).Location = location;
        }

        internal static void SetPadding(object control, Padding padding)
        {
            ((Control) control).Padding = padding;
        }

        internal static void SetTabPageTabIndex(object tabPage, int tabIndex)
        {
            ((TabPage) tabPage).TabIndex = tabIndex;
        }

        internal static void SetTabPageUseVisualStyleBackColor(object tabPage, bool value)
        {
            ((TabPage) tabPage).UseVisualStyleBackColor = value;
        }

        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            // Each component must be 0 to 255, else ArgumentException; alpha is set to 255, fully
            // opaque.
            return Color.FromArgb(red, green, blue);
        }

        internal static void SetTextBoxBorderStyle(object textBox, BorderStyle borderStyle)
        {
            ((TextBoxBase) textBox).BorderStyle = borderStyle;
        }

        internal static void SetMultiline(object textBox, bool multiline)
        {
            ((TextBoxBase) textBox).Multiline = multiline;
        }

        internal static void SetReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase) textBox).ReadOnly = readOnly;
        }

        /// <summary>
        /// Scroll bars on a TextBox show only when Multiline is true.
        /// </summary>
        internal static void SetScrollBars(object textBox, ScrollBars scrollBars)
        {
            ((TextBox) textBox).ScrollBars = scrollBars;
        }

        internal static void AddTextChangedHandler(object control, object handler)
        {
            ((Control) control).TextChanged += (EventHandler) handler;
        }

        internal static void SetGroupBoxTabStop(object groupBox, bool tabStop)
        {
            ((GroupBox) groupBox).TabStop = tabStop;
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        internal static void SetForeColor(object control, Color color)
        {
            ((Control) control).ForeColor = color;
        }

        internal static void SetUpDownBorderStyle(object upDown, BorderStyle borderStyle)
        {
            ((UpDownBase) upDown).BorderStyle = borderStyle;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when the value is outside Minimum to Maximum, so set
        /// those bounds first.
        /// </summary>
        internal static void SetNumericValue(object numericUpDown, decimal value)
        {
            ((NumericUpDown) numericUpDown).Value = value;
        }

        /// <summary>
        /// The custom format takes effect only when Format is DateTimePickerFormat.Custom.
        /// </summary>
        internal static void SetCustomFormat(object picker, object format)
        {
            ((DateTimePicker) picker).CustomFormat = (string) format;
        }

        internal static void SetDateTimePickerFormat(object picker, DateTimePickerFormat format)
        {
            ((DateTimePicker) picker).Format = format;
        }

        internal static void SetShowUpDown(object picker, bool showUpDown)
        {
            ((DateTimePicker) picker).ShowUpDown = showUpDown;
        }

        /// <summary>
        /// Values outside the picker's MinDate to MaxDate throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetDateTimePickerValue(object picker, DateTime value)
        {
            ((DateTimePicker) picker).Value = value;
        }

        /// <summary>
        /// The interval is in milliseconds and must be greater than zero.
        /// </summary>
        internal static void SetTimerInterval(object timer, int interval)
        {
            ((Timer) timer).Interval = interval;
        }

        /// <summary>
        /// Tick is raised on the UI thread, so its handler may update controls directly.
        /// </summary>
        internal static void AddTimerTickHandler(object timer, object handler)
        {
            ((Timer) timer).Tick += (EventHandler) handler;
        }

        internal static object GetDropDownItems(object item)
        {
            return ((ToolStripDropDownItem) item).DropDownItems;
        }

        internal static void SetCheckOnClick(object menuItem, bool checkOnClick)
        {
            ((ToolStripMenuItem) menuItem).CheckOnClick = checkOnClick;
        }

        internal static void SetToolTipShowAlways(object toolTip, bool showAlways)
        {
            ((ToolTip) toolTip).ShowAlways = showAlways;
        }

        /// <summary>
        /// Stores the design-time font or DPI dimensions that the container scales against at run
        /// time.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl) container).AutoScaleDimensions = dimensions;
        }
    }
}
