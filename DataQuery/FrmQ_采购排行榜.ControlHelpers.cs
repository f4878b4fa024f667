/*
 * Lazily fills the ranking grids when their tabs are selected, and provides static one-line
 * wrappers that cast an object argument to a WinForms or DotNetBar type and then set a property,
 * read one, add to a collection or attach an event handler. No wrapper checks its arguments: a
 * mismatched type throws InvalidCastException, and a null target throws NullReferenceException
 * once a member is reached. The getters return library objects typed as object, and those objects
 * are the kind the setters accept. For example, GetPanelStyle yields the ItemStyle that
 * SetStyleAlignment takes, and GetStyleBackColor1 yields the ColorEx that SetColorExColor takes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;


namespace DataQuery
{
    public partial class FrmQ_采购排行榜 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Each grid is queried the first time its tab is shown. A grid that already has rows is
        /// not queried again, and any other tab does nothing.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem2)
            {
                // Rows.Count below 1 means the grid is empty. If a query returned zero rows, the
                // grid stays empty and is queried again on every visit to the tab. If the grid
                // allowed user-added rows, the blank new row would keep Count at 1 or more and
                // this branch would never run.
                if (dgv_分类排行.Rows.Count < 1)
                {
                    Refresh_分类排行();
                }
            }
            else if (tabControl1.SelectedTab == tabItem3)
            {
                if (dgv_供应商排行.Rows.Count < 1)
                {
                    Refresh_供应商排行();
                }
            }
        }
        /// <summary>
        /// Throws InvalidCastException if e does not implement IDisposable.
        /// </summary>
        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }
        /// <summary>
        /// Calls the protected Dispose(bool) overload, which this static method can reach because
        /// it belongs to the form's own class. Under the standard dispose pattern, true also
        /// releases managed resources.
        /// </summary>
        internal static void DisposeForm(object e, bool i)
        {
            ((FrmQ_采购排行榜)e).Dispose(i);
        }
        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout is called on the same control;
        /// nested suspends need one resume each.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }
        /// <summary>
        /// Must be followed by EndInit on the same object, or the component stays in its
        /// initializing state.
        /// </summary>
        internal static void BeginInitObject(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        /// <summary>
        /// Does the same thing as SuspendControlLayout; the same pairing with ResumeLayout applies.
        /// </summary>
        internal static void SuspendContainerLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }
        internal static void SetSize(object e, System.Drawing.Size i)
        {
            ((Control)e).Size = i;
        }
        /// <summary>
        /// Returns the panel's ItemStyle object itself, so the Set* style wrappers below change the
        /// panel that owns it.
        /// </summary>
        internal static object GetPanelStyle(object e)
        {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }
        internal static void SetStyleAlignment(object e, System.Drawing.StringAlignment i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = i;
        }
        internal static object GetStyleBackColor1(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }
        internal static System.Drawing.Color GetWhiteColor()
        {
            return System.Drawing.Color.White;
        }
        internal static void SetColorExColor(object e, System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = i;
        }
        internal static object GetStyleBackColor2(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }
        /// <summary>
        /// Alpha is fixed at 255, so the colour is opaque. Each component must be in 0–255 or
        /// Color.FromArgb throws ArgumentException; for example, (255, 0, 0) gives opaque red and
        /// (256, 0, 0) throws.
        /// </summary>
        internal static System.Drawing.Color ColorFromRgb(int e, int i, int o)
        {
            return System.Drawing.Color.FromArgb(e, i, o);
        }
        internal static object GetStyleBorderColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }
        /// <summary>
        /// Points the ColorEx at a colour-scheme part instead of a fixed colour.
        /// </summary>
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = i;
        }
        internal static object GetStyleForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }
        internal static void SetGradientAngle(object e, int i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = i;
        }
        internal static void SetLocation(object e, System.Drawing.Point i)
        {
            ((Control)e).Location = i;
        }
        /// <summary>
        /// A null i passes through the string cast as null; any non-string i throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetText(object e, object i)
        {
            ((Control)e).Text = (string)i;
        }
        /// <summary>
        /// Returns the ControlCollection typed as object, which AddControl expects as its first
        /// argument.
        /// </summary>
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }
        /// <summary>
        /// Adding a control to another control's collection makes that control its parent and
        /// removes it from any previous parent.
        /// </summary>
        internal static void AddControl(object e, object i)
        {
            ((Control.ControlCollection)e).Add((Control)i);
        }
        internal static void SetAutoSize(object e, bool i)
        {
            ((Control)e).AutoSize = i;
        }
        /// <summary>
        /// SetBackColor with this value throws ArgumentException on controls that do not support
        /// transparent back colours.
        /// </summary>
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }
        internal static void SetBackColor(object e, System.Drawing.Color i)
        {
            ((Control)e).BackColor = i;
        }
        internal static void SetName(object e, object i)
        {
            ((Control)e).Name = (string)i;
        }
        internal static void SetTabIndex(object e, int i)
        {
            ((Control)e).TabIndex = i;
        }
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles i)
        {
            ((Control)e).Anchor = i;
        }
        internal static void SetCanReorderTabs(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = i;
        }
        internal static void SetSelectedTabFont(object e, object i)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (Font)i;
        }
        internal static void SetSelectedTabIndex(object e, int i)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = i;
        }
        internal static void SetTabStripStyle(object e, DevComponents.DotNetBar.eTabStripStyle i)
        {
            ((DevComponents.DotNetBar.TabControl)e).Style = i;
        }
        internal static void SetTabLayoutType(object e, DevComponents.DotNetBar.eTabLayoutType i)
        {
            ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = i;
        }
        internal static object GetTabs(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }
        /// <summary>
        /// Returns the int produced by TabsCollection.Add for the added tab.
        /// </summary>
        internal static int AddTab(object e, object i)
        {
            return ((DevComponents.DotNetBar.TabsCollection)e).Add((DevComponents.DotNetBar.TabItem)i);
        }
        /// <summary>
        /// Uses +=, so attaching the same handler twice makes it run twice per tab change. The
        /// handler compares SelectedTab against tabItem2 and tabItem3, so those items must already
        /// be in the tab collection.
        /// </summary>
        internal static void AddSelectedTabChangedHandler(object e, object i)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)i;
        }
        /// <summary>
        /// A docked edge overrides Anchor, and docked siblings are laid out in the z-order of their
        /// parent's Controls collection.
        /// </summary>
        internal static void SetDock(object e, System.Windows.Forms.DockStyle i)
        {
            ((Control)e).Dock = i;
        }
        internal static void SetPadding(object e, System.Windows.Forms.Padding i)
        {
            ((Control)e).Padding = i;
        }
        internal static void SetStyleBorder(object e, DevComponents.DotNetBar.eBorderType i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Border = i;
        }
        internal static void SetStyleBorderSide(object e, DevComponents.DotNetBar.eBorderSide i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).BorderSide = i;
        }
        /// <summary>
        /// Links the panel to its tab item, which the tab control uses to decide which panel to
        /// show for the selected tab.
        /// </summary>
        internal static void SetPanelTabItem(object e, object i)
        {
            ((DevComponents.DotNetBar.TabControlPanel)e).TabItem = (DevComponents.DotNetBar.TabItem)i;
        }
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole i)
        {
            ((Control)e).AccessibleRole = i;
        }
        /// <summary>
        /// Both casts must succeed: e must be a dgvToolButton and i a DataGridView or null.
        /// </summary>
        internal static void SetToolButtonGrid(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)i;
        }
        internal static void SetToolButtonExcelCaption(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
        }
        internal static void SetToolButtonToExcelAndPrint(object e, bool i)
        {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
        }
        internal static void SetToolButtonMenuLocation(object e, System.Windows.Forms.ToolStripDropDownDirection i)
        {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = i;
        }
        /// <summary>
        /// These string setters cast i to string, so null is stored as null and any other type
        /// throws InvalidCastException.
        /// </summary>
        internal static void SetToolButtonNoShowColumns(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
        }
        internal static void SetToolButtonEndText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
        }
        internal static void SetToolButtonHeaderText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
        }
        internal static void SetVisible(object e, bool i)
        {
            ((Control)e).Visible = i;
        }
        /// <summary>
        /// When true, the grid adds a blank new row that counts toward Rows.Count.
        /// </summary>
        internal static void SetAllowUserToAddRows(object e, bool i)
        {
            ((DataGridView)e).AllowUserToAddRows = i;
        }
        internal static void SetAllowUserToDeleteRows(object e, bool i)
        {
            ((DataGridView)e).AllowUserToDeleteRows = i;
        }
        internal static void SetAllowUserToOrderColumns(object e, bool i)
        {
            ((DataGridView)e).AllowUserToOrderColumns = i;
        }
        /// <summary>
        /// Works on any DataGridViewCellStyle object; the style only affects a grid once it is
        /// assigned through one of the style setters below.
        /// </summary>
        internal static void SetCellStyleBackColor(object e, System.Drawing.Color i)
        {
            ((DataGridViewCellStyle)e).BackColor = i;
        }
        internal static void SetAlternatingRowsStyle(object e, object i)
        {
            ((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)i;
        }
        internal static void SetCellStyleAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment i)
        {
            ((DataGridViewCellStyle)e).Alignment = i;
        }
        /// <summary>
        /// SystemColors values follow the user's Windows colour settings rather than fixed RGB
        /// values.
        /// </summary>
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }
        internal static void SetCellStyleFont(object e, object i)
        {
            ((DataGridViewCellStyle)e).Font = (Font)i;
        }
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }
        internal static void SetCellStyleForeColor(object e, System.Drawing.Color i)
        {
            ((DataGridViewCellStyle)e).ForeColor = i;
        }
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }
        internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color i)
        {
            ((DataGridViewCellStyle)e).SelectionBackColor = i;
        }
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }
        internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color i)
        {
            ((DataGridViewCellStyle)e).SelectionForeColor = i;
        }
        internal static void SetCellStyleWrapMode(object e, System.Windows.Forms.DataGridViewTriState i)
        {
            ((DataGridViewCellStyle)e).WrapMode = i;
        }
        internal static void SetColumnHeadersStyle(object e, object i)
        {
            ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)i;
        }
        /// <summary>
        /// Under AutoSize the header height is computed from content, and any height set by hand is
        /// ignored.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
        {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = i;
        }
        internal static object GetColumns(object e)
        {
            return ((DataGridView)e).Columns;
        }
        internal static void AddColumnRange(object e, object i)
        {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])i);
        }
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }
        internal static void SetGridDefaultCellStyle(object e, object i)
        {
            ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)i;
        }
        internal static void SetGridColor(object e, System.Drawing.Color i)
        {
            ((DataGridView)e).GridColor = i;
        }
        internal static void SetMultiSelect(object e, bool i)
        {
            ((DataGridView)e).MultiSelect = i;
        }
        internal static void SetGridReadOnly(object e, bool i)
        {
            ((DataGridView)e).ReadOnly = i;
        }
        internal static void SetRowHeadersWidth(object e, int i)
        {
            ((DataGridView)e).RowHeadersWidth = i;
        }
        /// <summary>
        /// Returns the grid's template row. Setting its Height through SetRowHeight applies to rows
        /// created afterwards, not to rows already present.
        /// </summary>
        internal static object GetRowTemplate(object e)
        {
            return ((DataGridView)e).RowTemplate;
        }
        internal static void SetRowHeight(object e, int i)
        {
            ((DataGridViewRow)e).Height = i;
        }
        internal static void SetSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode i)
        {
            ((DataGridView)e).SelectionMode = i;
        }
        /// <summary>
        /// The column binds to the data-source member with this name. A name that matches no member
        /// leaves the column's cells empty.
        /// </summary>
        internal static void SetColumnDataPropertyName(object e, object i)
        {
            ((DataGridViewColumn)e).DataPropertyName = (string)i;
        }
        /// <summary>
        /// Uses a .NET format string applied when cell values are displayed, for example "N2" shows
        /// 1234.5 as 1,234.50 under an invariant-style culture.
        /// </summary>
        internal static void SetCellStyleFormat(object e, object i)
        {
            ((DataGridViewCellStyle)e).Format = (string)i;
        }
        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this works for either.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object e, object i)
        {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)i;
        }
        internal static void SetColumnHeaderText(object e, object i)
        {
            ((DataGridViewColumn)e).HeaderText = (string)i;
        }
        internal static void SetColumnName(object e, object i)
        {
            ((DataGridViewColumn)e).Name = (string)i;
        }
        /// <summary>
        /// ReadOnly on a band combines with the grid-level flag from SetGridReadOnly; if either is
        /// true, the cell is read-only.
        /// </summary>
        internal static void SetBandReadOnly(object e, bool i)
        {
            ((DataGridViewBand)e).ReadOnly = i;
        }
        internal static void SetColumnWidth(object e, int i)
        {
            ((DataGridViewColumn)e).Width = i;
        }
        /// <summary>
        /// NullValue is what cells show when their value is null or DBNull.
        /// </summary>
        internal static void SetCellStyleNullValue(object e, object i)
        {
            ((DataGridViewCellStyle)e).NullValue = i;
        }
        /// <summary>
        /// Hiding a column keeps it in the Columns collection and its bound data, so code can still
        /// read its cells.
        /// </summary>
        internal static void SetBandVisible(object e, bool i)
        {
            ((DataGridViewBand)e).Visible = i;
        }
        /// <summary>
        /// ButtonBase covers buttons, check boxes and radio buttons.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object e, bool i)
        {
            ((ButtonBase)e).UseVisualStyleBackColor = i;
        }
        /// <summary>
        /// Uses +=, so repeated calls add the same handler more than once.
        /// </summary>
        internal static void AddCheckedChangedHandler(object e, object i)
        {
            ((RadioButton)e).CheckedChanged += (EventHandler)i;
        }
        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value changes. If the handler is
        /// already attached, it runs during this call. With AutoCheck on, checking one radio button
        /// unchecks the others in the same container.
        /// </summary>
        internal static void SetChecked(object e, bool i)
        {
            ((RadioButton)e).Checked = i;
        }
        internal static void SetRadioTabStop(object e, bool i)
        {
            ((RadioButton)e).TabStop = i;
        }
        /// <summary>
        /// The handler receives the row and column index of the cell under the mouse. Header cells
        /// use index -1.
        /// </summary>
        internal static void AddCellMouseUpHandler(object e, object i)
        {
            ((DataGridView)e).CellMouseUp += (System.Windows.Forms.DataGridViewCellMouseEventHandler)i;
        }
        internal static void AddDoubleClickHandler(object e, object i)
        {
            ((Control)e).DoubleClick += (System.EventHandler)i;
        }
        /// <summary>
        /// NotSet makes the band inherit resizing from the grid's own settings.
        /// </summary>
        internal static void SetBandResizable(object e, System.Windows.Forms.DataGridViewTriState i)
        {
            ((DataGridViewBand)e).Resizable = i;
        }
        /// <summary>
        /// Automatic lets a header click sort the column, and NotSortable disables that.
        /// </summary>
        internal static void SetColumnSortMode(object e, System.Windows.Forms.DataGridViewColumnSortMode i)
        {
            ((DataGridViewColumn)e).SortMode = i;
        }
    }
}
