/*
 * Static one-line forwarders that the rest of the partial form class calls for strings,
 * enumerators, WinForms controls, DotNetBar styles, data tables, XML, registry-style settings and
 * the app's data objects. Each method only passes its arguments to one member and returns that
 * result unchanged, so behaviour on null or bad input is whatever the target member does. The
 * forwarders share no state and can be called in any order. A few work in pairs, such as
 * GetNodeEnumerator with MoveNext, or IndexOfString with SubstringOf.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Web;
using System.Xml;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Parameters;
using MainSpace;
using ItemsSetting;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// StartsWith(string) compares using the current culture, and an empty prefix always
        /// matches. A null s throws NullReferenceException.
        /// </summary>
        internal static bool StrStartsWith(string s, string prefix)
        {
            return s.StartsWith(prefix);
        }

        /// <summary>
        /// Uses the non-generic IEnumerator, matching GetNodeEnumerator, so after a true result
        /// Current has to be cast by the caller.
        /// </summary>
        internal static bool MoveNext(IEnumerator e)
        {
            return e.MoveNext();
        }

        internal static object GetImageResource(string name)
        {
            return CommonBiz.GetImageResource(name);
        }

        internal static void SetPictureImage(PictureBox box, Image image)
        {
            box.Image = image;
        }

        internal static void SendControlToBack(Control c)
        {
            c.SendToBack();
        }

        internal static void SetStyleBorderWidth(ElementStyle style, int width)
        {
            style.BorderWidth = width;
        }

        internal static void SetStyleBackColor(ElementStyle style, Color color)
        {
            style.BackColor = color;
        }

        internal static void SetStyleBackColor2(ElementStyle style, Color color)
        {
            style.BackColor2 = color;
        }

        /// <summary>
        /// Each component must be 0–255; FromArgb(256, 0, 0, 0) throws ArgumentException.
        /// </summary>
        internal static Color ColorFromArgb(int alpha, int red, int green, int blue)
        {
            return Color.FromArgb(alpha, red, green, blue);
        }

        internal static void SetStyleBorder(ElementStyle style, eStyleBorderType border)
        {
            style.Border = border;
        }

        internal static MouseButtons GetMouseButton(MouseEventArgs e)
        {
            return e.Button;
        }

        internal static int GetControlTop(Control c)
        {
            return c.Top;
        }

        internal static int GetMouseY(MouseEventArgs e)
        {
            return e.Y;
        }

        internal static void SetControlTop(Control c, int top)
        {
            c.Top = top;
        }

        internal static int GetControlLeft(Control c)
        {
            return c.Left;
        }

        internal static int GetMouseX(MouseEventArgs e)
        {
            return e.X;
        }

        internal static void SetControlLeft(Control c, int left)
        {
            c.Left = left;
        }

        internal static Color GetControlBackColor(Control c)
        {
            return c.BackColor;
        }

        /// <summary>
        /// Color equality also compares the named state, so Color.Red and ColorFromArgb(255, 255,
        /// 0, 0) compare unequal even though the ARGB values match.
        /// </summary>
        internal static bool ColorEquals(Color a, Color b)
        {
            return a == b;
        }

        internal static void SetControlWidth(Control c, int width)
        {
            c.Width = width;
        }

        internal static void SetControlHeight(Control c, int height)
        {
            c.Height = height;
        }

        internal static bool IsValidityPeriodEnabled()
        {
            return global_Set.Is_启用有效期;
        }

        /// <summary>
        /// The compile-time type of defaultValue picks the LoadReg overload: int here, string in
        /// LoadRegString.
        /// </summary>
        internal static int LoadRegInt(string section, string key, string subKey, int defaultValue)
        {
            return CommonX.LoadReg(section, key, subKey, defaultValue);
        }

        internal static DateTime GetNow()
        {
            // Local time, not UTC.
            return DateTime.Now;
        }

        /// <summary>
        /// Null elements are treated as empty strings, but a null array throws.
        /// </summary>
        internal static string ConcatStrings(string[] parts)
        {
            return string.Concat(parts);
        }

        internal static object GetNowLibByCond(db_NowLib lib, string cond)
        {
            return lib.GetNowLibByCond(cond);
        }

        internal static DataTableCollection GetTables(DataSet ds)
        {
            return ds.Tables;
        }

        internal static DataTable GetTableAt(DataTableCollection tables, int index)
        {
            // An index outside 0..Count-1 throws IndexOutOfRangeException, so check
            // GetCollectionCount on GetTables first.
            return tables[index];
        }

        internal static DataRowCollection GetRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// Accepts both DataTableCollection and DataRowCollection, because both derive from
        /// InternalDataCollectionBase.
        /// </summary>
        internal static int GetCollectionCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static object Select商品库存(db_NowLib lib, string cond, int value)
        {
            return lib.Select商品库存(cond, value);
        }

        internal static string Concat3(string a, string b, string c)
        {
            return string.Concat(a, b, c);
        }

        internal static object Select_到期订单(db_Piao_In_Order order, string cond)
        {
            return order.Select_到期订单(cond);
        }

        /// <summary>
        /// Uses the current culture and allows surrounding whitespace: " 42 " gives 42. "3.5"
        /// throws FormatException and "3000000000" throws OverflowException.
        /// </summary>
        internal static int ParseInt(string s)
        {
            return int.Parse(s);
        }

        internal static string ConcatObjects(object[] parts)
        {
            // Each element is converted with ToString and null elements become empty, so { "n=", 5
            // } gives "n=5".
            return string.Concat(parts);
        }

        internal static object SelectCustomerByCond(db_Customer customer, string cond)
        {
            return customer.SelectCustomerByCond(cond);
        }

        internal static object LoadRegString(string section, string key, string subKey, string defaultValue)
        {
            return CommonX.LoadReg(section, key, subKey, defaultValue);
        }

        internal static decimal StrToDecimal(string s)
        {
            return DataType.strToDecimal(s);
        }

        internal static object Select_顾客欠款信息(db_Piao_Out piaoOut, string cond, decimal amount)
        {
            return piaoOut.Select_顾客欠款信息(cond, amount);
        }

        internal static object Select_顾客上次进货时间查询(db_Piao_Out piaoOut, string cond, int days)
        {
            return piaoOut.Select_顾客上次进货时间查询(cond, days);
        }

        internal static void PulseButton(ButtonX button)
        {
            button.Pulse();
        }

        internal static void OpenNamedWindow(MainForm form, string name)
        {
            form.open指定窗口(name);
        }

        internal static Process StartProcess(string fileName)
        {
            // Opening a file or URL through the shell may return null when no new process is
            // started, so the result can't be assumed non-null.
            return Process.Start(fileName);
        }

        internal static object GetButtonText(MyButton button)
        {
            return button.ButtonText;
        }

        internal static int IndexOfString(string s, string value)
        {
            // Returns -1 when value is missing and 0 for an empty value. For "AB:CD" and ":", the
            // result is 2, and SubstringOf(s, 0, 2) gives "AB". A -1 passed on as a length makes
            // Substring throw ArgumentOutOfRangeException.
            return s.IndexOf(value);
        }

        internal static string SubstringOf(string s, int start, int length)
        {
            return s.Substring(start, length);
        }

        internal static int SelectCustomerCount(db_Customer customer, string cond)
        {
            return customer.SelectAllCount(cond);
        }

        /// <summary>
        /// Overload of the count above with a second string passed through to SelectAllCount.
        /// </summary>
        internal static int SelectCustomerCount(db_Customer customer, string cond, string extra)
        {
            return customer.SelectAllCount(cond, extra);
        }

        internal static void SetButtonText(MyButton button, string text)
        {
            button.ButtonText = text;
        }

        internal static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        internal static bool StringsDiffer(string a, string b)
        {
            // Ordinal value comparison, so null and "" count as different.
            return a != b;
        }

        internal static void WriteAppLog(string message, bool flag)
        {
            SaveLog.Write_App(message, flag);
        }

        internal static string[] SplitString(string s, char[] separators)
        {
            // Empty entries are kept: "a,,b" split on ',' yields three parts, the middle one "". A
            // null or empty separator array splits on whitespace.
            return s.Split(separators);
        }

        internal static void LoadXmlDocument(XmlDocument doc, string path)
        {
            // Must be set before Load; with no resolver, external DTDs and entities referenced by
            // the file are not fetched.
            doc.XmlResolver = null;
            doc.Load(path);
        }

        internal static XmlElement GetDocumentElement(XmlDocument doc)
        {
            return doc.DocumentElement;
        }

        internal static XmlNodeList GetChildNodes(XmlNode node)
        {
            return node.ChildNodes;
        }

        internal static IEnumerator GetNodeEnumerator(XmlNodeList list)
        {
            return list.GetEnumerator();
        }

        internal static string GetNodeName(XmlNode node)
        {
            return node.Name;
        }

        internal static string GetNodeInnerText(XmlNode node)
        {
            // Joins the text of all descendant nodes, not only the node's own text.
            return node.InnerText;
        }

        internal static bool JumpToMarketingContact()
        {
            return MainForm.do_跳转到baizhu营销联系方式();
        }

        internal static void ConsoleWriteLine(string text)
        {
            Console.WriteLine(text);
        }

        internal static int GetListCount(List<string> list)
        {
            return list.Count;
        }

        internal static DialogResult ShowFormDialog(Form form)
        {
            // Blocks until the form closes; the result reports how it was closed.
            return form.ShowDialog();
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        internal static void ReportWorkerProgress(BackgroundWorker worker, int percent, object state)
        {
            // Throws InvalidOperationException unless WorkerReportsProgress is true. The values
            // come back in the ProgressChanged event, read through GetProgressPercentage and
            // GetProgressUserState.
            worker.ReportProgress(percent, state);
        }

        internal static int GetProgressPercentage(ProgressChangedEventArgs e)
        {
            return e.ProgressPercentage;
        }

        internal static object GetProgressUserState(ProgressChangedEventArgs e)
        {
            return e.UserState;
        }

        internal static bool IsControlFocused(Control c)
        {
            // True only when this control itself holds focus, not when one of its children does.
            return c.Focused;
        }

        internal static void SetMdiParent(Form form, Form parent)
        {
            // The parent must have IsMdiContainer set, otherwise the assignment throws
            // ArgumentException.
            form.MdiParent = parent;
        }

        internal static void ShowControl(Control c)
        {
            c.Show();
        }

        internal static void ShowBalloonOn(BalloonTip tip, Control c)
        {
            tip.ShowBalloon(c);
        }

        internal static string GetControlText(Control c)
        {
            return c.Text;
        }

        internal static object FilterSpecialChars(string s)
        {
            return CommonBiz.To_过滤特殊字符(s);
        }

        internal static int GetStringLength(string s)
        {
            return s.Length;
        }

        internal static void SetSelectionStart(TextBoxBase box, int start)
        {
            // Passing GetStringLength of the box's text puts the caret after the last character. A
            // negative start throws ArgumentOutOfRangeException.
            box.SelectionStart = start;
        }

        internal static string TrimString(string s)
        {
            // Removes whitespace from both ends only; inner spaces stay.
            return s.Trim();
        }

        internal static bool FocusControl(Control c)
        {
            // Returns false when the control cannot take focus, for example when it is hidden or
            // disabled.
            return c.Focus();
        }

        /// <summary>
        /// Calls show_进价 on the passed query form and returns nothing.
        /// </summary>
        internal static void Lcl_设置快捷信息(FrmQ_查询商品信息 o)
        {
            o.show_进价();
        }

        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            // KeyCode leaves out modifier flags, so Ctrl+S reports Keys.S.
            return e.KeyCode;
        }
    }
}
