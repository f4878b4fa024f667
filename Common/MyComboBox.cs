/*
 * A ComboBoxEx whose list comes from ContentType. refresh_data builds a two-column ID/名称 table
 * from one of four static DataSets shared by all instances, or from customer types, and binds it
 * with 名称 shown and ID as the value. Setting ContentType or option reloads the list immediately,
 * and SelectedInt reads the bound ID back. A KeyDown handler wired in the constructor turns Enter,
 * Down and Up into focus moves between controls while the list is closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    /// <summary>
    /// 自定义下拉框：按 ContentType 自动加载仓库、小资料、员工、付款方式，回车/上下箭头跳文本框
    /// </summary>
    public partial class MyComboBox : ComboBoxEx
    {
        //缓存(ComRefresh_小资料仓库 刷新)
        public static DataSet _ds_仓库;
        /// <summary>
        /// These caches are static, so one load serves every combo box. Null means not yet loaded,
        /// and refresh_data asks ComRefresh_小资料仓库 to load a kind only while its cache is null.
        /// </summary>
        public static DataSet _ds_小资料;
        public static DataSet _ds_员工;
        public static DataSet _ds_付款方式;

        bool _allowEnter = true;
        /// <summary>
        /// 如果敲回车就跳下一个文本框
        /// </summary>
        public bool allowEnter
        {
            set { _allowEnter = value; }
            get { return _allowEnter; }
        }
        bool _allowDown = false;
        /// <summary>
        /// 如果允许下箭头就跳下一个文本框(下拉框未展开时)
        /// </summary>
        public bool allowDown
        {
            set { _allowDown = value; }
            get { return _allowDown; }
        }
        bool _allowUp = false;
        /// <summary>
        /// 如果允许上箭头就跳上一个文本框(下拉框未展开时)
        /// </summary>
        public bool allowUp
        {
            set { _allowUp = value; }
            get { return _allowUp; }
        }
        bool _Add_Space = false;
        /// <summary>
        /// 列表第一项加一个空项
        /// </summary>
        public bool Add_Space
        {
            set { _Add_Space = value; }
            get { return _Add_Space; }
        }

        EnumContentType _ContentType = EnumContentType.none;
        /// <summary>
        /// 下拉内容类型
        /// </summary>
        [DefaultValue(EnumContentType.none)]
        public EnumContentType ContentType
        {
            get { return _ContentType; }
            set
            {
                _ContentType = value;
                // Every assignment reloads the list. Setting ContentType and then option therefore
                // loads twice, and the first 小资料 load filters by the old 类别.
                refresh_data();
            }
        }

        string _option = "";
        /// <summary>
        /// 小资料类别(ContentType=小资料时)
        /// </summary>
        public string option
        {
            get { return _option; }
            set
            {
                _option = value;
                refresh_data();
            }
        }

        /// <summary>
        /// 选中项的ID
        /// </summary>
        [Browsable(false)]
        public int SelectedInt
        {
            get
            {
                // Both the blank row and no selection give 0. Any other value goes through
                // Convert.ToInt32, which throws if the value cannot be converted.
                if (SelectedValue == null || SelectedValue == DBNull.Value)
                {
                    return 0;
                }
                return Convert.ToInt32(SelectedValue);
            }
        }

        public MyComboBox()
        {
            this.KeyDown += new KeyEventHandler(MyComboBox_KeyDown);
        }

        /// <summary>
        /// 按 ContentType 重新加载下拉列表；设计时和 none 时不加载
        /// </summary>
        public void refresh_data()
        {
            // Loading is skipped in the form designer and for none.
            if (DesignMode || _ContentType == EnumContentType.none)
            {
                return;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("名称", typeof(string));
            if (_Add_Space)
            {
                // The blank row has ID 0, the same value SelectedInt returns with no selection, so
                // both read as nothing chosen.
                dt.Rows.Add(0, "");
            }
            switch (_ContentType)
            {
                case EnumContentType.仓库:
                    // The cache is loaded only when empty; after that the list shows whatever the
                    // cache holds.
                    if (_ds_仓库 == null)
                    {
                        ComRefresh_小资料仓库.Refresh_小资料仓库员工("仓库");
                    }
                    Fill(dt, _ds_仓库, "仓库ID", "仓库名称", null);
                    break;
                case EnumContentType.小资料:
                    if (_ds_小资料 == null)
                    {
                        ComRefresh_小资料仓库.Refresh_小资料仓库员工("小资料");
                    }
                    // Only rows of the current 类别 are kept. option is quote-doubled and null
                    // counts as empty, so option 单位 gives the filter 类别='单位'.
                    Fill(dt, _ds_小资料, "MainID", "名称", "类别='" + (_option ?? "").Replace("'", "''") + "'");
                    break;
                case EnumContentType.员工:
                    if (_ds_员工 == null)
                    {
                        ComRefresh_小资料仓库.Refresh_小资料仓库员工("员工");
                    }
                    Fill(dt, _ds_员工, "员工ID", "姓名", null);
                    break;
                case EnumContentType.付款方式:
                    if (_ds_付款方式 == null)
                    {
                        ComRefresh_小资料仓库.Refresh_小资料仓库员工("付款方式");
                    }
                    Fill(dt, _ds_付款方式, "资产分类ID", "名称", null);
                    break;
                case EnumContentType.All:
                    // Customer types are refreshed on every load instead of being cached here. If
                    // _os_顾客类型 is still null, the list holds only the optional blank row.
                    ComRefresh_小资料仓库.Refresh_小资料仓库员工("客户类型");
                    if (ComRefresh_小资料仓库._os_顾客类型 == null)
                    {
                        break;
                    }
                    foreach (Parameters.o_CustomerType o in ComRefresh_小资料仓库._os_顾客类型.objs)
                    {
                        dt.Rows.Add(o.顾客类型ID, o.类型名称);
                    }
                    break;
            }
            // Rebinding resets the text, so the current text is saved here and put back for
            // editable styles; a DropDownList can only show list items.
            string str_Text = this.Text;
            this.DataSource = null;
            this.DisplayMember = "名称";
            this.ValueMember = "ID";
            this.DataSource = dt;
            if (this.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                this.Text = str_Text;
            }
        }

        private static void Fill(DataTable dt, DataSet ds, string col_ID, string col_名称, string filter)
        {
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            // A null filter selects every row of the first table. IDs are converted to int to
            // match the ID column.
            foreach (DataRow dr in ds.Tables[0].Select(filter))
            {
                dt.Rows.Add(Convert.ToInt32(dr[col_ID]), dr[col_名称].ToString());
            }
        }

        private void MyComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // While the list is open, the keys keep their normal job of moving through and
            // confirming items. With no parent, there is no control to move to.
            if (this.DroppedDown || this.Parent == null)
            {
                return;
            }
            bool forward;
            if (e.KeyCode == Keys.Enter && _allowEnter)
            {
                forward = true;
            }
            else if (e.KeyCode == Keys.Down && _allowDown)
            {
                forward = true;
            }
            else if (e.KeyCode == Keys.Up && _allowUp)
            {
                forward = false;
            }
            else
            {
                return;
            }
            // Moves to the next or previous tab stop inside the parent, entering nested containers
            // and wrapping at the ends. For example, with allowUp on, Up from the first box jumps
            // to the last.
            this.Parent.SelectNextControl(this, forward, true, true, true);
            // Marks the key as handled so that the combo box does not also change its selection.
            e.Handled = true;
        }
    }
}
