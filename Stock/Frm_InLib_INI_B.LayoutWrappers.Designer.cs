namespace Stock
{
    using global::System;
    using global::System.Drawing;
    using global::System.Resources;
    using global::System.Runtime.CompilerServices;
    using global::System.Windows.Forms;

    using global::Frame;
    using global::Frame.MyControls;

    using global::DevComponents.DotNetBar;

    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, Color o)
        {
            ((ColorEx)e).Color = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object e)
        {
            return ((ItemStyle)e).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int e, int o, int p)
        {
            return Color.FromArgb(e, o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object e)
        {
            return ((ItemStyle)e).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, eColorSchemePart o)
        {
            ((ColorEx)e).ColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object e)
        {
            return ((ItemStyle)e).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int o)
        {
            ((ItemStyle)e).GradientAngle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, Point o)
        {
            ((Control)e).Location = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int o)
        {
            ((Control)e).TabIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object o)
        {
            ((Control)e).Text = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o)
        {
            ((Control.ControlCollection)e).Add((Control)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, DockStyle o)
        {
            ((Control)e).Dock = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object o)
        {
            ((Control)e).Name = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole o)
        {
            ((Control)e).AccessibleRole = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, eButtonColor o)
        {
            ((ButtonX)e).ColorTable = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object e, object o)
        {
            ((Control)e).Click += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles o)
        {
            ((Control)e).Anchor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object o)
        {
            ((dgvToolButton)e).dgv_Using = (DataGridView)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object e, object o)
        {
            ((dgvToolButton)e).ExcelCaption = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object e, bool o)
        {
            ((dgvToolButton)e).isToExcelAndPrint = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object e, ToolStripDropDownDirection o)
        {
            ((dgvToolButton)e).menuLocation = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object e, object o)
        {
            ((dgvToolButton)e).NoShowColumns = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object e, object o)
        {
            ((dgvToolButton)e).TheEndText = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object e, object o)
        {
            ((dgvToolButton)e).TheHeaderText = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object e, bool o)
        {
            ((Control)e).AllowDrop = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool o)
        {
            ((DataGridView)e).AllowUserToAddRows = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object e, bool o)
        {
            ((DataGridView)e).AllowUserToOrderColumns = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridBackgroundColor(object e, Color o)
        {
            ((DataGridView)e).BackgroundColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClipboardCopyMode(object e, DataGridViewClipboardCopyMode o)
        {
            ((DataGridView)e).ClipboardCopyMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment o)
        {
            ((DataGridViewCellStyle)e).Alignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmoke()
        {
            return Color.WhiteSmoke;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).BackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object o)
        {
            ((DataGridViewCellStyle)e).Font = (Font)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowText()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).ForeColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlight()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).SelectionBackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightText()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).SelectionForeColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, DataGridViewTriState o)
        {
            ((DataGridViewCellStyle)e).WrapMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int o)
        {
            ((DataGridView)e).ColumnHeadersHeight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object e)
        {
            return ((DataGridView)e).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object o)
        {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object e, object o)
        {
            ((Control)e).ContextMenuStrip = (ContextMenuStrip)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlText()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayText()
        {
            return SystemColors.GrayText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMode(object e, DataGridViewEditMode o)
        {
            ((DataGridView)e).EditMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, Color o)
        {
            ((DataGridView)e).GridColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object e, ImeMode o)
        {
            ((Control)e).ImeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool o)
        {
            ((DataGridView)e).MultiSelect = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((DataGridView)e).RowHeadersWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            return ((DataGridView)e).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o)
        {
            ((DataGridViewRow)e).Height = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, DataGridViewSelectionMode o)
        {
            ((DataGridView)e).SelectionMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellEndEdit(object e, object o)
        {
            ((DataGridView)e).CellEndEdit += (DataGridViewCellEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellLeave(object e, object o)
        {
            ((DataGridView)e).CellLeave += (DataGridViewCellEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(object e, object o)
        {
            ((DataGridView)e).CellMouseDown += (DataGridViewCellMouseEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidated(object e, object o)
        {
            ((DataGridView)e).CellValidated += (DataGridViewCellEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidating(object e, object o)
        {
            ((DataGridView)e).CellValidating += (DataGridViewCellValidatingEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(object e, object o)
        {
            ((DataGridView)e).CellValueChanged += (DataGridViewCellEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCurrentCellChanged(object e, object o)
        {
            ((DataGridView)e).CurrentCellChanged += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowing(object e, object o)
        {
            ((DataGridView)e).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object o)
        {
            ((DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object o)
        {
            ((DataGridViewColumn)e).HeaderText = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o)
        {
            ((DataGridViewColumn)e).Name = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object e, bool o)
        {
            ((DataGridViewBand)e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object e, DataGridViewColumnSortMode o)
        {
            ((DataGridViewTextBoxColumn)e).SortMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool o)
        {
            ((DataGridViewBand)e).Visible = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumWidth(object e, int o)
        {
            ((DataGridViewColumn)e).MinimumWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o)
        {
            ((DataGridViewColumn)e).Width = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o)
        {
            ((DataGridViewCellStyle)e).Format = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxInputLength(object e, int o)
        {
            ((DataGridViewTextBoxColumn)e).MaxInputLength = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(object e, DataGridViewAutoSizeColumnMode o)
        {
            ((DataGridViewColumn)e).AutoSizeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetResizable(object e, DataGridViewTriState o)
        {
            ((DataGridViewBand)e).Resizable = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object e, object o)
        {
            ((DataGridViewButtonColumn)e).Text = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(object e, object o)
        {
            ((DataGridViewColumn)e).ToolTipText = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object e, bool o)
        {
            ((DataGridViewButtonColumn)e).UseColumnTextForButtonValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object e)
        {
            return ((ToolStrip)e).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object e, object o)
        {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object o)
        {
            ((ToolStripItem)e).Name = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, Size o)
        {
            ((ToolStripItem)e).Size = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object o)
        {
            ((ToolStripItem)e).Text = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object e, object o)
        {
            ((ToolStripItem)e).Click += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, Color o)
        {
            ((Control)e).BackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o)
        {
            return ((ResourceManager)e).GetObject((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object e, object o)
        {
            ((Control)e).BackgroundImage = (Image)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object e, ImageLayout o)
        {
            ((Control)e).BackgroundImageLayout = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e)
        {
            return ((BaseItemControl)e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, eStyleBorderType o)
        {
            ((ElementStyle)e).BorderBottom = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, Color o)
        {
            ((ElementStyle)e).BorderBottomColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((ElementStyle)e).BorderBottomWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object o)
        {
            ((ElementStyle)e).Class = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, Color o)
        {
            ((LableLine)e).LineColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object e, bool o)
        {
            ((global::Frame.TextNumBox)e).allowDown = o;
        }
    }
}
