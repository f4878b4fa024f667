using System;

using System.Windows.Forms;

using Common;
using System.Runtime.CompilerServices;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {

        /// <summary>
        /// NoInlining keeps each of these small wrappers as a separate call that the JIT does not
        /// fold into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object gbN8bjtXpa9ioLiEjBD(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object naSwcVtqH87mAdrSLtF(object e, object o)
        {
            // The column is looked up by name, and a name with no matching column throws
            // ArgumentException.
            return ((DataGridViewCellCollection)e)[(string)o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object YTU95atCqS6Xn1Ypn0V(object e)
        {
            // May be null or DBNull when the cell is empty, so callers should not cast it straight
            // to a value type.
            return ((DataGridViewCell)e).Value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object hVIZqTtS1m4UaXZliRR(object e)
        {
            return Parameters.biz_Employee.Query_oByID((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult a67jlAtcry92RYHeM4b(object e)
        {
            return MessageBox.Show((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult LO12rWtwTtLNGWYGIGh(object e)
        {
            // The call blocks until the dialog closes, and a form closed this way is hidden, not
            // disposed.
            return ((Form)e).ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object sILhlPtRIadd4YIVIcD(object e, object o, object y)
        {
            // string.Concat treats a null part as empty, so a missing piece never throws here.
            return string.Concat((string)e, (string)o, (string)y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult EeR20ctO8hD3qviBl6X(object e, object o, MessageBoxButtons y)
        {
            return MessageBox.Show((string)e, (string)o, y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FkBrrMtUVtydXkIBmVc(object e)
        {
            return Frame.DataType.string_from_obj(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int UKStmHtQhbqQ1EoRaxb(object e)
        {
            return Frame.DataType.strToInt((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Vwk2D0tKV2B6aLlaO62(int e)
        {
            return Parameters.biz_Employee.删除员工信息(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool S1ulArt981mBSRpdACD(object e, object o)
        {
            // Compares characters ordinally and accepts nulls on either side without throwing.
            return (string)e != (string)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool P5s7v6taaUokcEknN4w(object e)
        {
            return ((DevComponents.DotNetBar.ButtonX)e).Checked;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool lscM16tHbCSK9rqX5lm(object e, object o, object y, object ae)
        {
            return Frame.CommonX.SaveReg((string)e, (string)o, (string)y, (string)ae);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object qKgTyStmrFNryRvivLA(object e)
        {
            return CommonBiz.GetImageResource((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SFWqKwtJ5BtSDs7hxdK(object e)
        {
            return ((System.Windows.Forms.ImageList)e).Images;
        }
        /// <summary>
        /// Images are stored under a key so that items can later refer to them by ImageKey rather
        /// than by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void I0H1pttW5GL5JXbxBcg(object e, object o, object y)
        {
((System.Windows.Forms.ImageList.ImageCollection)e).Add((string)o, (System.Drawing.Image)y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void hh5pxetbGOABJxmnu03(object e, object o)
        {
((DevComponents.DotNetBar.ButtonX)e).Image = (System.Drawing.Image)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MWHNVktosm89meErceh(object e)
        {
            return ((System.Windows.Forms.ListView)e).Items;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void pesm1gt40YHqMMgUKe5(object e)
        {
((System.Windows.Forms.ListView.ListViewItemCollection)e).Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MBvN6kt8RINQKWDOoE5(object e, int o)
        {
            return ((System.Data.DataRowCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object HoNdFYtEtKGGDSqdrbo(object e, object o)
        {
            // A missing column name throws ArgumentException; a database null comes back as
            // DBNull.Value, not null.
            return ((System.Data.DataRow)e)[(string)o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EcVOYZtvyZeLaGlU3yV(object e)
        {
            // A DBNull or other non-string value from a DataRow throws InvalidCastException here,
            // and null throws NullReferenceException, so callers must check the field before
            // trimming.
            return ((string)e).Trim();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object mdRXAStMDAaj4SoUt8b(object e, object o, object y, object ae)
        {
            return string.Concat((string)e, (string)o, (string)y, (string)ae);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DlOkVlt6dFUuACCSTbh(object e, object o)
        {
((System.Windows.Forms.ListViewItem)e).Tag = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void eWlXwxtB9wRunoldNHX(object e, object o)
        {
((System.Windows.Forms.ListViewItem)e).ImageKey = (string)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object nRFoLQthJjhWTWjFPMk(object e, int o)
        {
            // The group index must be below the group count, or ArgumentOutOfRangeException is
            // thrown.
            return ((System.Windows.Forms.ListViewGroupCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VLJ4l2tLLXPWL0OlrrB(object e, object o)
        {
((System.Windows.Forms.ListViewItem)e).Group = (System.Windows.Forms.ListViewGroup)o;
        }
        /// <summary>
        /// The group is assigned before the item is added, so the item appears under its group as
        /// soon as it joins the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object au7jS5tFXXIruIo3Sw1(object e, object o)
        {
            return ((System.Windows.Forms.ListView.ListViewItemCollection)e).Add((System.Windows.Forms.ListViewItem)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int jUOwm9tP5SAxDuQkt0B(object e)
        {
            return ((System.Windows.Forms.ListView.ListViewItemCollection)e).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OFoVdqtASpl2spqMj86(object e)
        {
            return ((System.Windows.Forms.ListView)e).SelectedItems;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int dsk57Kttdx2HxbmEEnh(object e)
        {
            return ((System.Windows.Forms.ListView.SelectedListViewItemCollection)e).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object yBdT7ttYbGHVi3fxoRa(object e, int o)
        {
            // Only valid while the selection count is above zero; with nothing selected, index 0
            // throws ArgumentOutOfRangeException.
            return ((System.Windows.Forms.ListView.SelectedListViewItemCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BeTkjstpL1RAJuFK3kA(object e)
        {
            return ((System.Windows.Forms.ListViewItem)e).Tag;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TQEgGMtyJDAcDnpAYMu(object e)
        {
            return ((System.Windows.Forms.ListViewItem)e).Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Bo9yqItrJgopA1W0Mc2(object e)
        {
            return ((System.Windows.Forms.RadioButton)e).Checked;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Byd4estuqLwUYaSfc2b(object e)
        {
            // Null when no tab is selected.
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }
    }
}
