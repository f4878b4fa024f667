/*
 * Handles user actions on the customer form and supplies small static helpers. Pressing Enter in
 * txt_电话拼音码条码 runs the query. The menu item edits the selected customer's opening advance: it
 * checks the new amount against the current advance receipt, saves the customer, then reloads the
 * grid and totals. An Excel import that ends with OK, or toggling chk_显示停用, reloads the list,
 * pictures and totals. Each static helper casts object arguments to one WinForms or DotNetBar type
 * and reads or sets one member, or returns a fixed color or boolean; GetString supplies the
 * message texts by numeric key.
 */
namespace ItemsSetting
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_Customer : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_电话拼音码条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress reports the Enter key as '\r', so only Enter starts a query; every other
            // character is left for the text box to handle normally.
            if (e.KeyChar == '\r')
            {
                // Selecting the text before querying means the next typed search replaces the old
                // term instead of being appended to it.
                txt_电话拼音码条码.SelectAll();
                Query_销售单_MagicQuery查询事件();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 修改期初预收额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item only delegates, so the whole edit sequence lives in set期初预收.
            set期初预收();
        }

        /// <summary>
        /// Steps run in this order: resolve the selected ID, load the customer, prompt with the
        /// current value, parse, skip if unchanged, reject a negative advance receipt, apply both
        /// setters, save, and reload. Any failure before the save returns with a message and saves
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set期初预收()
        {
            o_Customer o顾客 = null;
            string str顾客 = "";
            // The customer is read from the grid on the table tab or from the list view on the
            // graphic tab; with neither tab selected, no selection check runs and str顾客 keeps its
            // initial value.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                // An empty grid and a grid with no selected row show the same message and stop
                // before any lookup.
                if (dgv_Main.Rows.Count < 1 || dgv_Main.SelectedRows.Count < 1)
                {
                    Common.CommonFunction.MessageBox((string)GetString(113140));
                    return;
                }
                // The ID comes from the first selected row, in the column named _strObjectName
                // followed by the text for key 598.
                str顾客 = dgv_Main.SelectedRows[0].Cells[_strObjectName + GetString(598)].Value.ToString();
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1 || lstv_顾客.SelectedItems.Count < 1)
                {
                    Common.CommonFunction.MessageBox((string)GetString(113140));
                    return;
                }
                // The graphic view keeps the customer ID in each item's Tag; only the first
                // selected item is used.
                str顾客 = lstv_顾客.SelectedItems[0].Tag.ToString();
            }

            // A null result ends the method with a message, so later code can rely on o顾客 being
            // set.
            o顾客 = biz_Customer.Query_oByID(str顾客);
            if (o顾客 == null)
            {
                Common.CommonFunction.MessageBox((string)GetString(113154));
                return;
            }

            Frame.Frm_InputDialog dialog = new Frame.Frm_InputDialog();
            dialog.CaptionText = (string)GetString(668);
            dialog.PromptText = (string)GetString(113544);
            // The dialog is prefilled with the current opening advance, so accepting it unchanged
            // reaches the equality check below and returns without saving.
            dialog.returnText = GetOpeningAdvance(o顾客).ToString();
            // Only Cancel aborts here; any other dialog result continues with whatever text the
            // dialog holds.
            if (dialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            string str = dialog.returnText;
            decimal num期初预收 = new decimal(0);
            try
            {
                // Convert.ToDecimal parses with the current culture; non-numeric text, empty text
                // or a value too large for decimal throws and lands in the catch, while a null
                // string yields 0.
                num期初预收 = Convert.ToDecimal(str);
            }
            catch
            {
                Common.CommonFunction.MessageBox((string)GetString(1296));
                return;
            }
            // An unchanged amount means no save, no refresh and no message.
            if (num期初预收 == GetOpeningAdvance(o顾客))
            {
                return;
            }

            // Example: stored opening advance 500 and new value 300 give a difference of 200, so
            // the advance receipt falls by 200; a new value of 700 gives −200 and raises it by
            // 200. Every read up to here sees the unmodified customer.
            decimal num差额 = GetOpeningAdvance(o顾客) - num期初预收;
            // The change is refused when subtracting the difference would push the advance receipt
            // (预收款) below zero. Zero itself is allowed, and nothing has been
            // written to the customer at this point.
            if (GetAdvanceReceipt(o顾客) - num差额 < new decimal(0))
            {
                // Example: advance receipt 150 and difference 200 would give −50, so the message
                // shows the current 150 and the customer is left untouched.
                Common.CommonFunction.MessageBox((string)GetString(1452) + GetAdvanceReceipt(o顾客).ToString() + GetString(1466));
                return;
            }

            // Both setters must run before the save call below. The second one reads
            // the advance receipt (预收款) again, and it must still see the value from before this change,
            // so keep the difference computed above rather than recomputing it after the first
            // setter.
            SetOpeningAdvance(o顾客, num期初预收);
            SetAdvanceReceipt(o顾客, GetAdvanceReceipt(o顾客) - num差额);
            // The setters above change only the object in memory; ModifyCustomer receives it
            // together with the text for key 113564, and its boolean result chooses which message
            // follows.
            if (ModifyCustomer(o顾客, (string)GetString(113564)))
            {
                // On success the data set is fetched again and the grid and totals are rebuilt
                // before the confirmation appears, so the view already shows the saved values.
                DataSet ds = getCustomerDataSet();
                Refresh_dgv_并计算合计(ds);
                Common.CommonFunction.MessageBox((string)GetString(1420));
            }
            else
            {
                // On failure nothing is reloaded; the grid keeps showing what it had before the
                // edit.
                Common.CommonFunction.MessageBox((string)GetString(113586));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // The import runs as a modal dialog; the list, pictures and totals reload only when it
            // closes with OK, so a cancelled import leaves the view as it was.
            Frm_LoadExcel_顾客资料 frm = new Frm_LoadExcel_顾客资料();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refresh_列表和头像_并合计();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_显示停用_CheckedChanged(object sender, EventArgs e)
        {
            // The list reloads each time the box is ticked or cleared, so whether disabled
            // customers appear follows the check box state.
            refresh_列表和头像_并合计();
        }

        /// <summary>
        /// Each static helper from here on casts its object arguments to one concrete type and
        /// touches one member; an argument of the wrong type throws InvalidCastException, and a
        /// null target throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e) { ((System.IDisposable)e).Dispose(); }
        /// <summary>
        /// Reaches the protected Dispose(bool) overload, which is accessible because this helper is
        /// declared inside Frm_Customer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeFrame(object e, bool o) { ((Frm_Customer)e).Dispose(o); }
        /// <summary>
        /// These two return constants, so any condition built on them always takes the same branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() { return true; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() { return false; }
        /// <summary>
        /// Returns, as object, whatever the lookup call yields for the integer key; callers here
        /// cast it to string or concatenate it, so a non-string result would fail the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int e) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e); }
        /// <summary>
        /// SuspendLayout holds layout until a matching ResumeLayout; SuspendLayoutOf below makes
        /// the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e) { ((System.Windows.Forms.Control)e).SuspendLayout(); }
        /// <summary>
        /// BeginInit must be paired with a later EndInit on the same object for initialization to
        /// finish.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginSupportInit(object e) { ((System.ComponentModel.ISupportInitialize)e).BeginInit(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendLayoutOf(object e) { ((System.Windows.Forms.Control)e).SuspendLayout(); }
        /// <summary>
        /// The target is a BalloonTip component, not a Control, so it takes a different cast from
        /// the helpers around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowBalloonOnFocus(object e, bool o) { ((DevComponents.DotNetBar.BalloonTip)e).ShowBalloonOnFocus = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object e, System.Drawing.Size o) { ((System.Windows.Forms.Control)e).Size = o; }
        /// <summary>
        /// The style comes back typed as object; it must be an ItemStyle to pass the casts in the
        /// ItemStyle setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e) { return ((DevComponents.DotNetBar.PanelEx)e).Style; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object e, System.Drawing.StringAlignment o) { ((DevComponents.DotNetBar.ItemStyle)e).Alignment = o; }
        /// <summary>
        /// Returns a ColorEx typed as object; SetColorExColor and SetColorSchemePart cast it back
        /// to ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object e) { return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorWhite() { return System.Drawing.Color.White; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, System.Drawing.Color o) { ((DevComponents.DotNetBar.ColorEx)e).Color = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object e) { return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2; }
        /// <summary>
        /// Three-argument Color.FromArgb builds an opaque color with alpha 255; a component outside
        /// 0–255 throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int e, int o, int y) { return System.Drawing.Color.FromArgb(e, o, y); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object e) { return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) { ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object e) { return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int o) { ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object e, System.Drawing.Point o) { ((System.Windows.Forms.Control)e).Location = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object e, System.Windows.Forms.DialogResult o) { ((DevComponents.DotNetBar.ButtonX)e).DialogResult = o; }
        /// <summary>
        /// The text argument must be a string or null; any other object fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object e, object o) { ((System.Windows.Forms.Control)e).Text = (string)o; }
        /// <summary>
        /// Returns the ControlCollection as object; AddControl casts it back before adding a child.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e) { return ((System.Windows.Forms.Control)e).Controls; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o) { ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)o); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object e, System.Windows.Forms.DockStyle o) { ((System.Windows.Forms.Control)e).Dock = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o) { ((System.Windows.Forms.Control)e).Name = (string)o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object e, int o) { ((System.Windows.Forms.Control)e).TabIndex = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object e, bool o) { ((System.Windows.Forms.Control)e).AutoSize = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool o) { ((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = o; }
        /// <summary>
        /// The handler must be an EventHandler; += adds it to existing subscribers, so adding the
        /// same delegate twice makes it run twice per change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object e, object o) { ((System.Windows.Forms.CheckBox)e).CheckedChanged += (System.EventHandler)o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorTransparent() { return System.Drawing.Color.Transparent; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.Control)e).BackColor = o; }
        /// <summary>
        /// Assigns the grid to the MagicQuery's dgv_Using field; the value must be a DataGridView
        /// or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryGrid(object e, object o) { ((Common.MagicQuery)e).dgv_Using = (System.Windows.Forms.DataGridView)o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object e, object o) { ((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryShowContextMenu(object e, bool o) { ((Common.MagicQuery)e).is显示鼠标右键菜单 = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryHorizontal(object e, bool o) { ((Common.MagicQuery)e).is横向 = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryNoShowColumns(object e, object o) { ((Common.MagicQuery)e).NoShowColumns = (string)o; }
        /// <summary>
        /// The handler must be a MagicQuery.NewCondQueryHanlder delegate, and += adds it to
        /// MagicQuery查询事件 alongside any earlier subscribers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryHandler(object e, object o) { ((Common.MagicQuery)e).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool o) { ((System.Windows.Forms.DataGridView)e).AllowUserToAddRows = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object e, bool o) { ((System.Windows.Forms.DataGridView)e).AllowUserToDeleteRows = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object e, bool o) { ((System.Windows.Forms.DataGridView)e).AllowUserToOrderColumns = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object e, bool o) { ((System.Windows.Forms.DataGridView)e).AllowUserToResizeRows = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = o; }
        /// <summary>
        /// SystemColors values follow the user's Windows color settings rather than fixed RGB
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemControlColor() { return System.Drawing.SystemColors.Control; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).BackColor = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Font = (System.Drawing.Font)o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemWindowTextColor() { return System.Drawing.SystemColors.WindowText; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemHighlightColor() { return System.Drawing.SystemColors.Highlight; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemHighlightTextColor() { return System.Drawing.SystemColors.HighlightText; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, System.Windows.Forms.DataGridViewTriState o) { ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o) { ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o) { ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object e) { return ((System.Windows.Forms.DataGridView)e).Columns; }
        /// <summary>
        /// AddRange takes a DataGridViewColumn array; it throws if the array is null or if a column
        /// already belongs to a grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object e, object o) { ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])o); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemWindowColor() { return System.Drawing.SystemColors.Window; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemControlTextColor() { return System.Drawing.SystemColors.ControlText; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object e, object o) { ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, System.Drawing.Color o) { ((System.Windows.Forms.DataGridView)e).GridColor = o; }
        /// <summary>
        /// HighlightSelectedColumnHeaders exists only on DataGridViewX, so a plain DataGridView
        /// fails this cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object e, bool o) { ((DevComponents.DotNetBar.Controls.DataGridViewX)e).HighlightSelectedColumnHeaders = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object e, bool o) { ((System.Windows.Forms.DataGridView)e).MultiSelect = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool o) { ((System.Windows.Forms.DataGridView)e).ReadOnly = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o) { ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = o; }
        /// <summary>
        /// RowTemplate is the row that new rows are modelled on, so the height set through
        /// SetRowHeight applies to rows added afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e) { return ((System.Windows.Forms.DataGridView)e).RowTemplate; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o) { ((System.Windows.Forms.DataGridViewRow)e).Height = o; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode o) { ((System.Windows.Forms.DataGridView)e).SelectionMode = o; }
        /// <summary>
        /// Like the other grid setters, this changes one DataGridView property and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object e, bool o) { ((System.Windows.Forms.DataGridView)e).ShowCellToolTips = o; }
    }
}
