/*
 * Static helpers for the database management form, each taking its arguments as object, casting
 * them to one concrete framework or project type and forwarding to a single call: string building,
 * file and directory access, WinForms control and dialog properties, grid and combo box rows,
 * background workers and process start settings. Because every parameter is object, a wrong
 * argument type surfaces only at run time as an InvalidCastException inside the helper. The backup
 * folder helpers read and write the shared static global_Set.DB_备份路径, and SaveServerSettings or
 * SaveLocalSettings persist global_Set state. Some call sequences need a fixed order:
 * SetAutoGenerateColumns before SetGridDataSource, the ProcessStartInfo setters before the process
 * starts, and IsWorkerBusy before RunWorkerAsync.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {

        #region 加上自动生成标记
        /// <summary>
        /// NoInlining keeps this and every helper below a separate method call in the JIT. This one
        /// only runs the static call below, with no arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.hi6ZI8tzKENVr()
;
        }

        /// <summary>
        /// Passes the integer unchanged to the external static method below and returns its result
        /// as object; callers must cast it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveString(int c)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(c);
        }

        /// <summary>
        /// string.Concat over an object array treats null elements as empty strings, so ("ab",
        /// null) gives "ab"; a non-string argument throws on the cast instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object c, object e)
        {
            return string.Concat(new object[]
            {
                (string)c,
                (string)e
            });
        }

        /// <summary>
        /// A static, process-wide switch: when false, WinForms no longer throws on control access
        /// from a non-UI thread, for every control in the application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckForIllegalCrossThreadCalls(bool c)
        {
            Control.CheckForIllegalCrossThreadCalls = c;
        }

        /// <summary>
        /// Set this before SetGridDataSource; with false the grid shows only columns it already
        /// defines and adds none from the bound data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object c, bool e)
        {
            ((DataGridView)c).AutoGenerateColumns = e;
        }

        /// <summary>
        /// Reads shared static state, so a value stored by SetBackupPath is seen here by any later
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackupPath()
        {
            return global_Set.DB_备份路径;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object c, object e)
        {
            ((Control)c).Text = (string)e;
        }

        /// <summary>
        /// Directory.Exists returns false rather than throwing for null, empty or malformed paths,
        /// so it can gate CreateDirectory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object c)
        {
            return Directory.Exists((string)c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CreateDirectory(object c)
        {
            return MySystem.do_创建目录((string)c);
        }

        /// <summary>
        /// Changes the path only in memory; SaveServerSettings or SaveLocalSettings decide whether
        /// it is persisted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackupPath(object c)
        {
            global_Set.DB_备份路径 = (string)c;
        }

        /// <summary>
        /// Constant results, useful only where a call is expected instead of a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveServerSettings()
        {
            return global_Set.SaveAll_ServerSetting();
        }

        /// <summary>
        /// String == compares by value and ordinally, so two nulls are equal and "A" differs from
        /// "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object c, object e)
        {
            return ((string)c == (string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemVisible(object c, bool e)
        {
            ((TabItem)c).Visible = e;
        }

        /// <summary>
        /// Raises the DotNetBar item's click as if the user had clicked it, so its Click handlers
        /// run synchronously on this thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformClick(object c)
        {
            ((PopupItemControl)c).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object c, bool e)
        {
            ((Control)c).Enabled = e;
        }

        /// <summary>
        /// Same null handling as Concat2: ("C:\\", "db", null) gives "C:\\db".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object c, object e, object g)
        {
            return string.Concat(new object[]
            {
                (string)c,
                (string)e,
                (string)g
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object c)
        {
            return MessageBox.Show((string)c);
        }

        /// <summary>
        /// DirectoryInfo.GetFiles returns FileInfo objects for the current directory only; with
        /// "*.mdb" a folder holding a.mdb and b.txt yields only a.mdb.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDirectoryFiles(object c, object e)
        {
            return ((DirectoryInfo)c).GetFiles((string)e);
        }

        /// <summary>
        /// Local time, so results follow the machine's time zone and clock changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Name is the last path segment with extension, so C:\bak\x.mdb gives "x.mdb".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileSystemName(object c)
        {
            return ((FileSystemInfo)c).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLength(object c)
        {
            return ((string)c).Length;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when start plus length exceeds the string; ("abcdef",
        /// 2, 3) gives "cde", while ("abc", 2, 3) throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringRange(object c, int e, int g)
        {
            return ((string)c).Substring(e, g);
        }

        /// <summary>
        /// CompareTo is culture-sensitive and returns negative, zero or positive; any string
        /// compares greater than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CompareStrings(object c, object e)
        {
            return ((string)c).CompareTo((string)e);
        }

        /// <summary>
        /// For a file a missing target does not throw; for a directory the delete is not recursive
        /// and fails if it is not empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteFileSystemInfo(object c)
        {
            ((FileSystemInfo)c).Delete();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object c, object e, object g, object i)
        {
            return string.Concat(new object[]
            {
                (string)c,
                (string)e,
                (string)g,
                (string)i
            });
        }

        /// <summary>
        /// Returns full path strings, unlike GetDirectoryFiles, which returns FileInfo objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFilesByPattern(object c, object e)
        {
            return Directory.GetFiles((string)c, (string)e);
        }

        /// <summary>
        /// Null array elements count as empty strings, so {"a", null, "b"} gives "ab".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object c)
        {
            return string.Concat((string[])c);
        }

        /// <summary>
        /// Both strings go to DBCommonObject.BackupAccess in the same order they are passed; its
        /// result comes back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BackupAccess(object c, object e)
        {
            return DBCommonObject.BackupAccess((string)c, (string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object c)
        {
            return ((Exception)c).Message;
        }

        /// <summary>
        /// Only casts the text and passes the log type through to SaveLog.Write_Sql.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteSqlLog(object c, SqlLogType SqlType)
        {
            SaveLog.Write_Sql((string)c, SqlType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object c)
        {
            return ((DataGridView)c).Rows;
        }

        /// <summary>
        /// Clearing the rows of a grid bound to a DataSource throws InvalidOperationException, so
        /// unbind first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearRows(object c)
        {
            ((DataGridViewRowCollection)c).Clear();
        }

        /// <summary>
        /// Lists every file in the folder as full paths, without recursing into subfolders.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFiles(object c)
        {
            return Directory.GetFiles((string)c);
        }

        /// <summary>
        /// Local creation time, which a copy of a file resets, so it can differ from the last write
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCreationTime(object c)
        {
            return ((FileSystemInfo)c).CreationTime;
        }

        /// <summary>
        /// Returns -1 when absent; "a\b\c.mdb" with '\' gives 3, and SubstringFrom at 4 then yields
        /// "c.mdb".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int LastIndexOfChar(object c, char e)
        {
            return ((string)c).LastIndexOf(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringFrom(object c, int e)
        {
            return ((string)c).Substring(e);
        }

        /// <summary>
        /// Culture-sensitive upper-casing; "x.mdb" becomes "X.MDB", which lets extension checks
        /// ignore case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToUpper(object c)
        {
            return ((string)c).ToUpper();
        }

        /// <summary>
        /// Add returns the new row's index and throws InvalidOperationException when the grid is
        /// bound to a DataSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRow(object c)
        {
            return ((DataGridViewRowCollection)c).Add();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object c, int e)
        {
            return ((DataGridViewRowCollection)c)[e];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object c)
        {
            return ((DataGridViewRow)c).Cells;
        }

        /// <summary>
        /// Looks a cell up by column name and throws ArgumentException when no column has that
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object c, object e)
        {
            return ((DataGridViewCellCollection)c)[(string)e];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object c, object e)
        {
            ((DataGridViewCell)c).Value = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object c)
        {
            return ((ComboBoxEx)c).Items;
        }

        /// <summary>
        /// The cast works for ComboBoxEx items because ComboBoxEx derives from ComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetComboItemCount(object c)
        {
            return ((ComboBox.ObjectCollection)c).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object c)
        {
            return ((Control)c).Text;
        }

        /// <summary>
        /// Culture-sensitive search returning -1 when absent and 0 for an empty search string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfString(object c, object e)
        {
            return ((string)c).IndexOf((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearComboItems(object c)
        {
            ((ComboBox.ObjectCollection)c).Clear();
        }

        /// <summary>
        /// Returns the zero-based index of the new item; in an unsorted list that is the old count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object c, object e)
        {
            return ((ComboBox.ObjectCollection)c).Add(e);
        }

        /// <summary>
        /// Forwards the text to this form's own static Get_数据库名称列表 and returns its result unchanged
        /// as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDatabaseNameList(object c)
        {
            return Get_数据库名称列表((string)c);
        }

        /// <summary>
        /// Once a DataSource is set, the items collection comes from it and can no longer be
        /// changed through AddComboItem or ClearComboItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object c, object e)
        {
            ((ComboBox)c).DataSource = e;
        }

        /// <summary>
        /// With a null or empty char array, Trim removes whitespace instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimChars(object c, object e)
        {
            return ((string)c).Trim((char[])e);
        }

        /// <summary>
        /// Adjacent separators yield empty entries: "a,,b" split on ',' gives "a", "", "b"; a null
        /// or empty array splits on whitespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitChars(object c, object e)
        {
            return ((string)c).Split((char[])e);
        }

        /// <summary>
        /// Blocks until the dialog form closes and returns the DialogResult it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object c)
        {
            return ((Form)c).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsValidDatabaseName(object c)
        {
            return MyString.IsOk_数据库名称((string)c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object c)
        {
            return File.Exists((string)c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithCaption(object c, object e)
        {
            return MessageBox.Show((string)c, (string)e);
        }

        /// <summary>
        /// The returned DialogResult tells which of the given buttons was pressed, for example Yes
        /// or No with YesNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object c, object e, MessageBoxButtons g)
        {
            return MessageBox.Show((string)c, (string)e, g);
        }

        /// <summary>
        /// The count includes the blank new-row placeholder when AllowUserToAddRows is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object c)
        {
            return ((DataGridView)c).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object c)
        {
            return ((DataGridView)c).SelectedRows;
        }

        /// <summary>
        /// DataGridViewSelectedRowCollection derives from BaseCollection, so the result of
        /// GetSelectedRows can be counted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object c)
        {
            return ((BaseCollection)c).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRowAt(object c, int e)
        {
            return ((DataGridViewSelectedRowCollection)c)[e];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object c)
        {
            return ((DataGridViewCell)c).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellAt(object c, int e)
        {
            return ((DataGridViewCellCollection)c)[e];
        }

        /// <summary>
        /// Returns DBCommonObject.DeleteAccess's own bool result for the given path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteAccess(object c)
        {
            return DBCommonObject.DeleteAccess((string)c);
        }

        /// <summary>
        /// Returns the shared static base_db.dbFunction as object without touching it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDbFunction()
        {
            return base_db.dbFunction;
        }

        /// <summary>
        /// Close on IDbConnection may be called again on an already closed connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseConnection(object c)
        {
            ((IDbConnection)c).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompactAccess(object c)
        {
            DBCommonObject.CompactAccess((string)c);
        }

        /// <summary>
        /// Loads settings into the given ConnectMsg; its bool result is then usable before handing
        /// that object to InitConnect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReadConnectXml(object c)
        {
            return ((ConnectMsg)c).Read_XML_File();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InitConnect(object c, object e)
        {
            return ((DBConnect)c).IniConnect((ConnectMsg)e);
        }

        /// <summary>
        /// -1 means no item is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object c)
        {
            return ((ListControl)c).SelectedIndex;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object c)
        {
            return ((DataGridView)c).CurrentRow;
        }

        /// <summary>
        /// Arguments keep their order into DBCommonObject.RecoverAccess, as with BackupAccess.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RecoverAccess(object c, object e)
        {
            return DBCommonObject.RecoverAccess((string)c, (string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetExitCode()
        {
            return Environment.ExitCode;
        }

        /// <summary>
        /// Ends the process at once with the given code, so no statement after this call runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitEnvironment(int c)
        {
            Environment.Exit(c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveLocalSettings()
        {
            return global_Set.SaveAll_LocalSetting();
        }

        /// <summary>
        /// Process.Start can return null when no new process is started, so check before using the
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object c)
        {
            return Process.Start((string)c);
        }

        /// <summary>
        /// DriveInfo names include the trailing separator, such as "C:\"; GetDriveType tells fixed,
        /// removable or network drives apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDrives()
        {
            return DriveInfo.GetDrives();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DriveType GetDriveType(object c)
        {
            return ((DriveInfo)c).DriveType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDriveName(object c)
        {
            return ((DriveInfo)c).Name;
        }

        /// <summary>
        /// -1 clears the selection; any other value outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object c, int e)
        {
            ((ListControl)c).SelectedIndex = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object c, object e)
        {
            ((Control)c).BackgroundImage = (Image)e;
        }

        /// <summary>
        /// Each call builds a new ResourceManager that looks up the resources embedded for this
        /// form's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceManager()
        {
            return new System.Resources.ResourceManager(typeof(Frm_MdbManage));
        }

        /// <summary>
        /// GetObject returns null when no resource has that name, and SetBackgroundImage then
        /// clears the image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object c, object e)
        {
            return ((System.Resources.ResourceManager)c).GetObject((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object c)
        {
            ((Control)c).Show();
        }

        /// <summary>
        /// Throws InvalidOperationException if the worker is already running, so check IsWorkerBusy
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunWorkerAsync(object c)
        {
            ((BackgroundWorker)c).RunWorkerAsync();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object c)
        {
            ((Form)c).Close();
        }

        /// <summary>
        /// Blocks the calling thread for the given milliseconds; on the UI thread the form stops
        /// repainting meanwhile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Sleep(int c)
        {
            Thread.Sleep(c);
        }

        /// <summary>
        /// Passes both integers unchanged to the progress form's AddValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressValue(object c, int MaxValue, int myValue)
        {
            ((Frm_进度条)c).AddValue(MaxValue, myValue);
        }

        /// <summary>
        /// Invalidates and repaints at once, so changes show even while the UI thread is busy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object c)
        {
            ((Control)c).Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInitialDirectory(object c, object e)
        {
            ((FileDialog)c).InitialDirectory = (string)e;
        }

        /// <summary>
        /// Filter is a pipe-separated list of description and pattern pairs; an odd count of parts
        /// throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFilter(object c, object e)
        {
            ((FileDialog)c).Filter = (string)e;
        }

        /// <summary>
        /// FilterIndex is one-based: 1 selects the first description and pattern pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFilterIndex(object c, int e)
        {
            ((FileDialog)c).FilterIndex = e;
        }

        /// <summary>
        /// When true the dialog restores the process's current directory on close, so browsing does
        /// not move relative paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRestoreDirectory(object c, bool e)
        {
            ((FileDialog)c).RestoreDirectory = e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object c)
        {
            return ((CommonDialog)c).ShowDialog();
        }

        /// <summary>
        /// Read it only after ShowCommonDialog returned OK; it holds the chosen full path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDialogFileName(object c)
        {
            return ((FileDialog)c).FileName;
        }

        /// <summary>
        /// Returns drive root strings such as "C:\", without the type information GetDrives gives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLogicalDrives()
        {
            return Environment.GetLogicalDrives();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsWorkerBusy(object c)
        {
            return ((BackgroundWorker)c).IsBusy;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object c, object e)
        {
            ((DataGridView)c).DataSource = e;
        }

        /// <summary>
        /// Processes pending window messages, so event handlers can run re-entrantly during this
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DoEvents()
        {
            Application.DoEvents();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object c, object e)
        {
            return ((string)c != (string)e);
        }

        /// <summary>
        /// The argument arrives in the DoWork handler as DoWorkEventArgs.Argument, which
        /// GetWorkArgument reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunWorkerAsyncWithArgument(object c, object e)
        {
            ((BackgroundWorker)c).RunWorkerAsync(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWorkArgument(object c)
        {
            return ((DoWorkEventArgs)c).Argument;
        }

        /// <summary>
        /// The conversion rules, including for null, belong to DataType.int_from_obj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object c)
        {
            return DataType.int_from_obj(c);
        }

        /// <summary>
        /// The folder of the executable, without a trailing separator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// File.Delete does not throw when the file is missing, only when the path or its folder is
        /// invalid or locked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteFile(object c)
        {
            File.Delete((string)c);
        }

        /// <summary>
        /// With g false, an existing destination file makes File.Copy throw IOException; true
        /// overwrites it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyFile(object c, object e, bool g)
        {
            File.Copy((string)c, (string)e, g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartInfo(object c)
        {
            return ((Process)c).StartInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartFileName(object c, object e)
        {
            ((ProcessStartInfo)c).FileName = (string)e;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartArguments(object c, object e)
        {
            ((ProcessStartInfo)c).Arguments = (string)e;
        }

        /// <summary>
        /// Must be false before Start whenever standard input or output is redirected, or Start
        /// throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseShellExecute(object c, bool e)
        {
            ((ProcessStartInfo)c).UseShellExecute = e;
        }

        /// <summary>
        /// Takes effect only for a process started after it is set, together with UseShellExecute
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRedirectStandardInput(object c, bool e)
        {
            ((ProcessStartInfo)c).RedirectStandardInput = e;
        }

        /// <summary>
        /// Redirected output must be read by the caller, or a child that writes a lot can block on
        /// a full pipe.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRedirectStandardOutput(object c, bool e)
        {
            ((ProcessStartInfo)c).RedirectStandardOutput = e;
        }
        #endregion


    }
}
