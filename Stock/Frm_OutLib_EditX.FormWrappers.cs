/*
 * Static helpers each take their target as object, cast it to one Windows Forms type (grid column,
 * band, cell style, form, control, control collection or ISupportInitialize), then set one
 * property, attach one event handler or run one layout or initialization call. A target of another
 * type throws InvalidCastException, and a null target throws NullReferenceException once a member
 * is reached. The helpers for string values cast with (string), so a null value is stored as null.
 * The nested enum and delegates declare display states and callback signatures keyed to this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Finance;
using Common;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        /// <summary>
        /// Values run from 1 to 3 with no zero member, so default(Type_显示状态), which is 0, matches
        /// none of the names.
        /// </summary>
        private enum Type_显示状态 : int
        {
            不显示 = 1,
            显示不可用 = 2,
            显示可用 = 3,
        }

        /// <summary>
        /// Each delegate passes the form first, so a handler can reach its grid and buttons, plus a
        /// string payload.
        /// </summary>
        public delegate void de_从数据层显示数据_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_保存数据_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_初始化_窗口恢复默认状态_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_进入只读状态_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_初始化_一次就够_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        /// <summary>
        /// Unlike the other delegates, this one carries a numeric id and a flag in place of a
        /// string.
        /// </summary>
        public delegate void de_读数据到数据层_EventHandler(Frm_OutLib_EditX frm_OutLib, int piaoID, bool is已审核票);
        public delegate void de_保存前检测界面错误_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);


        internal static void SetColumnName(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).Name = (string)o;
        }

        /// <summary>
        /// The cast needs a text box column, so passing a button or link column such as col_物品名称
        /// throws.
        /// </summary>
        internal static void SetMaxInputLength(object e, int o)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)e).MaxInputLength = o;
        }


        internal static void SetTextBoxColumnSortMode(object e, System.Windows.Forms.DataGridViewColumnSortMode o)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = o;
        }

        internal static void SetColumnWidth(object e, int o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).Width = o;
        }

        /// <summary>
        /// DataGridViewBand is the base of both columns and rows, so one helper serves either.
        /// </summary>
        internal static void SetDefaultCellStyle(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;
        }


        internal static void SetBandReadOnly(object e, bool o)
        {
            ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = o;
        }

        internal static void SetColumnMinimumWidth(object e, int o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).MinimumWidth = o;
        }


        /// <summary>
        /// A column set to Fill shares the leftover width with other Fill columns in proportion to
        /// FillWeight. For example, weights 100 and 50 split 300 spare pixels into 200 and 100.
        /// </summary>
        internal static void SetColumnAutoSizeMode(object e, System.Windows.Forms.DataGridViewAutoSizeColumnMode o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).AutoSizeMode = o;
        }

        internal static void SetColumnFillWeight(object e, float o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).FillWeight = o;
        }

        /// <summary>
        /// The format is set on the style object, so every band that holds this style shows it.
        /// </summary>
        internal static void SetCellStyleFormat(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)o;
        }

        internal static void SetColumnToolTipText(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn)e).ToolTipText = (string)o;
        }


        internal static void SetBandResizable(object e, System.Windows.Forms.DataGridViewTriState o)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Resizable = o;
        }

        /// <summary>
        /// The text appears in every button cell only when UseColumnTextForButtonValue is true.
        /// Otherwise each cell shows its own value.
        /// </summary>
        internal static void SetButtonColumnText(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)e).Text = (string)o;
        }

        internal static void SetUseColumnTextForButtonValue(object e, bool o)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)e).UseColumnTextForButtonValue = o;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer size of the form is larger.
        /// </summary>
        internal static void SetFormClientSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.Form)e).ClientSize = o;
        }

        internal static void SetFormBorderStyle(object e, System.Windows.Forms.FormBorderStyle o)
        {
            ((System.Windows.Forms.Form)e).FormBorderStyle = o;
        }

        internal static void SetFormKeyPreview(object e, bool o)
        {
            ((System.Windows.Forms.Form)e).KeyPreview = o;
        }

        internal static void SetControlName(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Name = (string)o;
        }

        internal static void SetFormStartPosition(object e, System.Windows.Forms.FormStartPosition o)
        {
            ((System.Windows.Forms.Form)e).StartPosition = o;
        }

        /// <summary>
        /// The cast needs this exact delegate type. Attaching the same handler twice makes it run
        /// twice.
        /// </summary>
        internal static void AddFormClosingHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)e).FormClosing += (System.Windows.Forms.FormClosingEventHandler)o;
        }

        internal static void AddFormClosedHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)e).FormClosed += (System.Windows.Forms.FormClosedEventHandler)o;
        }

        internal static void AddLoadHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)o;
        }

        internal static void AddShownHandler(object e, object o)
        {
            ((System.Windows.Forms.Form)e).Shown += (System.EventHandler)o;
        }

        /// <summary>
        /// The collection is returned as object so it can be passed straight to
        /// SetControlChildIndex.
        /// </summary>
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        /// <summary>
        /// The child index sets z-order: index 0 is drawn in front and is docked last.
        /// </summary>
        internal static void SetControlChildIndex(object e, object o, int p)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).SetChildIndex((System.Windows.Forms.Control)o, p);
        }

        /// <summary>
        /// With false, pending layout is not forced now, so PerformControlLayout is needed
        /// afterward to apply it.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(o);
        }

        /// <summary>
        /// This must follow a matching BeginInit, as InitializeComponent does for both grids.
        /// </summary>
        internal static void EndInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }

        internal static void ResumeFormLayout(object e, bool o)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(o);
        }
    }
}
