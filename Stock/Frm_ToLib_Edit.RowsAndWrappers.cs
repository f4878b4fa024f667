/*
 * Moves goods data between objects and the rows of the dgv_Main grid. Add_一行商品 copies an o_Goods
 * and an o_NowLib into the current row, and saveRow later reads those columns back into an
 * o_Zhang_To and passes it to biz_Zhang_To.Add or ModifyZhang, depending on an edit-type label.
 * Column names, labels and format strings are fetched through GetString by integer key, so a
 * column keeps the same key in both directions: 5260 for price, 5846 for batch, 8550 for supplier.
 * The static members below each wrap one cast plus one member access on an object-typed argument.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Builds an o_Zhang_To from one grid row, saves it and marks the row. Ids, batch and
        /// serial go through getCellText, so a null cell or value becomes an empty string before
        /// ToInt. Quantities, amount and price go straight from GetCellValue to ToDecimal. The time
        /// is stamped with GetNow rather than read from the grid. It returns false only when the
        /// chosen save call reports failure. An editType that matches neither label skips both
        /// calls but still writes the marker and returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Zhang_To _to;
            bool saved;
            int zhangId;
            _to = new o_Zhang_To();
            SetZhangId(_to, ToInt(getCellText((DataGridViewCell) GetCell(GetCells(row), GetString(69642)))));
            SetZhangPiaoId(_to, ToInt(getCellText((DataGridViewCell) GetCell(GetCells(row), GetString(69628)))));
            SetZhangGoodsId(_to, ToInt(getCellText((DataGridViewCell) GetCell(GetCells(row), GetString(2874)))));
            SetZhangSubQuantity(_to, ToDecimal(GetCellValue(GetCell(GetCells(row), GetString(8642)))));
            SetZhangAmount(_to, ToDecimal(GetCellValue(GetCell(GetCells(row), GetString(8634)))));
            SetZhangPrice(_to, ToDecimal(GetCellValue(GetCell(GetCells(row), GetString(5260)))));
            SetZhangBatch(_to, getCellText((DataGridViewCell) GetCell(GetCells(row), GetString(5846))));
            SetZhangQuantity(_to, ToDecimal(GetCellValue(GetCell(GetCells(row), GetString(2968)))));
            SetZhangIndex(_to, ToInt(GetCellValue(GetCell(GetCells(row), GetString(8768)))));
            SetZhangSerial(_to, getCellText((DataGridViewCell) GetCell(GetCells(row), GetString(8670))));
            SetZhangTime(_to, GetNow());
            SetZhangSupplierId(_to, ToInt(GetCellValue(GetCell(GetCells(row), GetString(8550)))));
            saved = false;
            if (TextEquals(editType, GetString(2762)))
            {
                // zhangId is passed by ref from 0. It is written back into the same column that
                // was read as the id, so a later modify of this row carries the new number.
                zhangId = 0;
                saved = biz_Zhang_To.Add(_to, ref zhangId);
                // The number is written into the row before the result is checked, so a failed add
                // still leaves whatever Add put in zhangId, starting from 0.
                SetCellValue(GetCell(GetCells(row), GetString(69642)), zhangId);
                if (!saved)
                {
                    return false;
                }
            }
            if (TextEquals(editType, GetString(2692)))
            {
                saved = ModifyZhang(_to);
                if (!saved)
                {
                    return false;
                }
            }
            // Reached after a successful save, or when neither label matched. The status column
            // gets a fixed label from GetString.
            SetCellValue(GetCell(GetCells(row), GetString(8828)), GetString(14228));
            return true;
        }

        /// <summary>
        /// Returns the cell value as text, or an empty string when the cell or its value is null,
        /// so callers need no null checks of their own. GetCellValue is called twice: once for the
        /// test and once for the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getCellText(DataGridViewCell cell)
        {
            if ((cell == null) || (GetCellValue(cell) == null))
            {
                return "";
            }
            return GetCellValue(cell).ToString();
        }

        /// <summary>
        /// Fills the current grid row from a chosen goods record and its stock entry. A null oGoods
        /// returns before any row is added or changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            if (oGoods == null)
            {
                return;
            }
            // If the cursor is on the grid's new-entry row, a row is added and the current cell
            // moves to column 8496 of the row at index count minus 2. For example, if the count is
            // 5 after the add, the cell moves to row 3, just above the last row. Every write below
            // goes through GetCurrentRow, so it lands there.
            if (IsNewRow(GetCurrentRow(dgv_Main)))
            {
                AddRow(GetRows(dgv_Main));
                SetCurrentCell(dgv_Main, GetCell(GetCells(GetRow(GetRows(dgv_Main), GetRowCount(dgv_Main) - 2)), GetString(8496)));
            }
            // Goods fields are written one per column. Column 2874 is the one saveRow reads back
            // as the goods id.
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(2874)), GetGoodsId(oGoods));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(8496)), GetGoodsPinyin(oGoods));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(8776)), GetGoodsCode(oGoods));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(2896)), GetGoodsName(oGoods));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(2932)), GetGoodsSpec(oGoods));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(2950)), GetGoodsUnit(oGoods));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(8652)), GetGoodsSubUnit(oGoods));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(2914)), GetGoodsBrand(oGoods));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(8662)), GetGoodsBarcode(oGoods));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(8690)), GetGoodsRemark(oGoods));
            // The price is stored as text formatted with GetString(4006), not as a decimal.
            // saveRow turns it back into a decimal through ToDecimal.
            object priceCell = GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(5260));
            decimal d = GetNowLibPrice(oNowLib);
            SetCellValue(priceCell, d.ToString((string) GetString(4006)));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(5846)), GetNowLibBatch(oNowLib));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(8670)), GetNowLibSerial(oNowLib));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(2976)), GetNowLibStoreId(oNowLib));
            // The store id is converted to a string to look up the store through GetLib, and the
            // store's name fills column 2988.
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(2988)), GetLibName(GetLib(GetNowLibStoreId(oNowLib).ToString())));
            SetCellValue(GetCell(GetCells(GetCurrentRow(dgv_Main)), GetString(8550)), GetNowLibSupplierId(oNowLib));
        }

        /// <summary>
        /// Casts to IDisposable and disposes. An argument of another type throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((IDisposable) e).Dispose();
        }

        /// <summary>
        /// Calls the form's protected Dispose(bool), which is reachable because this helper belongs
        /// to the same class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object e, bool o)
        {
            ((Frm_ToLib_Edit) e).Dispose(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Passes the integer token to JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.ftqXoZOyVtuU1 and
        /// returns the handle it gives back. TypeFromHandle below turns such a handle into a Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.ftqXoZOyVtuU1(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type TypeFromHandle(RuntimeTypeHandle e)
        {
            return Type.GetTypeFromHandle(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control) e).SuspendLayout();
        }

        /// <summary>
        /// Works on any ISupportInitialize object, and DataGridView is one of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object e)
        {
            ((ISupportInitialize) e).BeginInit();
        }

        /// <summary>
        /// Returns the second panel of a SplitContainer as an object, ready for Control-based
        /// wrappers such as SuspendPanelLayout or GetControls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanel2(object e)
        {
            return ((SplitContainer) e).Panel2;
        }

        /// <summary>
        /// Same body as SuspendControlLayout above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object e)
        {
            ((Control) e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, Size o)
        {
            ((Control) e).Size = o;
        }

        /// <summary>
        /// Returns a PanelEx's ItemStyle. SetStyleAlignment, SetGradientAngle and the color getters
        /// cast back to ItemStyle, so they expect this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            return ((PanelEx) e).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object e, StringAlignment o)
        {
            ((ItemStyle) e).Alignment = o;
        }

        /// <summary>
        /// The returned object is meant for SetColorExColor or SetColorSchemePart, which cast it to
        /// ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object e)
        {
            return ((ItemStyle) e).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, Color o)
        {
            ((ColorEx) e).Color = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object e)
        {
            return ((ItemStyle) e).BackColor2;
        }

        /// <summary>
        /// Builds an opaque color (alpha 255) from red, green and blue. Color.FromArgb throws
        /// ArgumentException if any part is outside 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int e, int o, int p)
        {
            return Color.FromArgb(e, o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object e)
        {
            return ((ItemStyle) e).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, eColorSchemePart o)
        {
            ((ColorEx) e).ColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeColor(object e)
        {
            return ((ItemStyle) e).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int o)
        {
            ((ItemStyle) e).GradientAngle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, Point o)
        {
            ((Control) e).Location = o;
        }

        /// <summary>
        /// The value is cast to string, so null passes through and a non-string throws
        /// InvalidCastException. SetName, SetStyleClass and the dgvToolButton text setters cast the
        /// same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object o)
        {
            ((Control) e).Text = (string) o;
        }

        /// <summary>
        /// Returns the child collection as an object. AddControl casts it back to
        /// Control.ControlCollection and adds its second argument as a Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control) e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o)
        {
            ((Control.ControlCollection) e).Add((Control) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles o)
        {
            ((Control) e).Anchor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o)
        {
            ((Control) e).AutoSize = o;
        }

        /// <summary>
        /// Returns, as an object, whatever btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA gives
        /// for the key. Column names, labels and format text in this class all come through here,
        /// and callers cast to string where one is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int o)
        {
            ((Control) e).TabIndex = o;
        }

        /// <summary>
        /// The border setters and SetStyleClass below cast this style to ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e)
        {
            return ((BaseItemControl) e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, eStyleBorderType o)
        {
            ((ElementStyle) e).BorderBottom = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, Color o)
        {
            ((ElementStyle) e).BorderBottomColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((ElementStyle) e).BorderBottomWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object o)
        {
            ((ElementStyle) e).Class = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, Color o)
        {
            ((LableLine) e).LineColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, DockStyle o)
        {
            ((Control) e).Dock = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole o)
        {
            ((Control) e).AccessibleRole = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, eButtonColor o)
        {
            ((ButtonX) e).ColorTable = o;
        }

        /// <summary>
        /// The dgvToolButton setters configure one button against a grid. dgv_Using takes the
        /// DataGridView, and the remaining fields take strings, a flag or a drop-down direction
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(object e, object o)
        {
            ((dgvToolButton) e).dgv_Using = (DataGridView) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object e, object o)
        {
            ((dgvToolButton) e).ExcelCaption = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object e, bool o)
        {
            ((dgvToolButton) e).isToExcelAndPrint = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object e, ToolStripDropDownDirection o)
        {
            ((dgvToolButton) e).menuLocation = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object o)
        {
            ((dgvToolButton) e).NoShowColumns = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object e, object o)
        {
            ((dgvToolButton) e).TheEndText = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object e, object o)
        {
            ((dgvToolButton) e).TheHeaderText = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object e, bool o)
        {
            ((Control) e).AllowDrop = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridBackgroundColor(object e, Color o)
        {
            ((DataGridView) e).BackgroundColor = o;
        }

        /// <summary>
        /// Expects a DataGridViewCellStyle, not a grid or a cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment o)
        {
            ((DataGridViewCellStyle) e).Alignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmoke()
        {
            return Color.WhiteSmoke;
        }
    }
}
