/*
 * A base browse-and-edit form that runs a read-only grid, edit-mode button states and a text
 * search, while derived forms override the virtual hooks to load records, show one record, save,
 * delete and fill the search column list. On Load it drops into browse mode, loads everything
 * positioned at row 0, then fills the search combo. Add and Edit switch into edit mode and store
 * which save is pending in strNowOperate, which Save hands to SaveAll before reloading.
 * iNowPoint_base and itemCount_base are the shared state: this class reads itemCount_base but
 * never assigns it, and grid events, search and reloads keep iNowPoint_base on the current row.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Frame
{
    /*不要改类名*/
    public partial class FrmEdit_QueryBase : FrmBaseFrame, ICommand
    {
        #region 定义变量

        /// <summary>
        /// 当前状态是添加新项还是修改状态
        /// </summary>
        private string strNowOperate;

        /// <summary>
        /// Zero-based index of the current grid row; it is the starting point for delete, the
        /// reload after an edit, and the next search.
        /// </summary>
        protected int iNowPoint_base = 0; 
        /// <summary>
        /// Record count; a value below 1 blocks edit, delete and search, and it bounds row clamping
        /// and the search wrap-around.
        /// </summary>
        protected int itemCount_base = 0; 
        protected string str_Tag;

        #endregion

        /// <summary>
        /// 主窗体构造 
        /// </summary>
        public FrmEdit_QueryBase() : base() { InitializeComponent(); }

        #region 窗体操作方法

        /// <summary>
        /// 读取数据集它的所有内容并显示
        /// </summary>
        private void FrmEdit_QueryBase_Load(object sender, System.EventArgs e)
        {
            // Browse mode is set before loading so the buttons and panels are already in their
            // browse state when the first record is shown; the search combo is filled last.
            SetButtonEdit(false);
            Load_AllData(0);
            Load_AllFieldTo(cb_Find);
        }
        /// <summary>
        /// 初始化方法
        /// </summary>
        /// <param name="iPoint">翻阅到第NN条；为-1时为最后一条</param>
        protected void Load_AllData(int iPoint)
        {
            // The count check below comes right after this call, so the override is where the grid
            // gets its data and itemCount_base its value.
            Biz_QueryAll();

            #region 没有记录

            // With no records the grid is not positioned and ShowTexts is not called, but SumInfo
            // still runs on the zero-count text.
            if (itemCount_base < 1)
            {
                txt_Sum.Text = "共0条记录";
                SumInfo();
                return;
            }

            #endregion

            #region 定位行指针到指定位置

            // Clamps the requested row: -1 or any index past the end selects the last row (5
            // records, iPoint 7 gives 4); any other negative gives 0.
            if (iPoint == -1 || iPoint >= itemCount_base)
            {
                iNowPoint_base = itemCount_base - 1;
            }
            else if (iPoint < 0)
            {
                iNowPoint_base = 0;
            }
            else
            {
                iNowPoint_base = iPoint;
            }
            dg_Main.CurrentRowIndex = iNowPoint_base;
            dg_Main.Select(iNowPoint_base);

            #endregion

            ShowTexts(iNowPoint_base);

            #region 显示记录条数

            // For 12 records this yields "共12条记录|"; SumInfo is called after the text is set.
            txt_Sum.Text = "共" + itemCount_base.ToString() + "条记录" + "|";
            SumInfo();

            #endregion
        }
        /// <summary>
        /// 设置按钮状态
        /// </summary>
        private void SetButtonEdit(bool isInEdit)
        {
            // One flag switches the form between browse and edit: Save and Cancel only show while
            // editing, and the grid, search and the other buttons are disabled so the current row
            // cannot change mid-edit.
            btn_Save.Visible = isInEdit;
            btn_Cancel.Visible = isInEdit;
            btn_AddNew.Enabled = !isInEdit;
            btn_Edit.Enabled = !isInEdit;
            btn_Delete.Enabled = !isInEdit;
            panel_Main.Enabled = !isInEdit;
            cb_Find.Enabled = !isInEdit;
            txt_Find.Enabled = !isInEdit;
            btn_Seek.Enabled = !isInEdit;
            panel_Function.Enabled = !isInEdit;
            CommonX.SetContainerAllProperty(panel_Edit, "Locked", !isInEdit);

            // Direct children of panel_Edit whose runtime type name is in this list keep their
            // Enabled state; every other child gets Enabled = isInEdit. The match is on the exact
            // type name, so a subclass with another name falls to the default branch.
            foreach (System.Windows.Forms.Control c in panel_Edit.Controls)
            {
                switch (c.GetType().Name)
                {
                    case "TextBox":
                    case "c2My_MyTextBox":
                    case "uc001_IntegerPointEdit":
                    case "dtpX":
                    case "MyCheckBox":
                        break;
                    default:
                        c.Enabled = isInEdit; break;
                }
            }
            // A single border and a light blue background mark edit mode; leaving it restores no
            // border and the system Control color.
            panel_Edit.BorderStyle = isInEdit ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
            panel_Edit.Focus();

            if (isInEdit)
            {
                panel_Edit.BackColor = System.Drawing.Color.FromArgb(166, 202, 240);
            }
            else
            {
                panel_Edit.BackColor = System.Drawing.SystemColors.Control;
            }
        }
        /// <summary>
        /// 做添加新项的操作
        /// </summary>
        private void btn_AddNew_Click(object sender, System.EventArgs e)
        {
            // Adding needs no existing record; the stored marker is what SaveAll receives and what
            // Save checks to choose where to reposition.
            SetButtonEdit(true);
            lb_State.Text = "(添加新项)";
            strNowOperate = "保存添加";
        }
        /// <summary>
        /// 做修改项的操作
        /// </summary>
        private void btn_Edit_Click(object sender, System.EventArgs e)
        {
            // With no records Edit returns before changing the status text or the pending
            // operation.
            if (itemCount_base >= 1)
            {
                SetButtonEdit(true);
            }
            else
            {
                return;
            }
            lb_State.Text = "(修改记录)";
            strNowOperate = "保存修改";
        }
        /// <summary>
        /// 删除一个指定行
        /// </summary>
        private void btn_Delete_Click(object sender, System.EventArgs e)
        {
            string strInfo;
            // The prompt shows column 0 of the current row; cancelling the prompt, or Delete
            // returning false, leaves the grid unreloaded.
            if (itemCount_base >= 1) { strInfo = string.Format("确定要删除编号为“{0}”的这条记录吗？", dg_Main[iNowPoint_base, 0]); }
            else { return; }
            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(strInfo, "确认信息", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
            if (dr.Equals(DialogResult.Cancel)) { return; }
            if (Delete())
            {
                // Reloads at the same index, which Load_AllData clamps: with 3 rows, deleting
                // index 2 leaves 2 rows and lands on index 1.
                Load_AllData(iNowPoint_base);
                return;
            }
            System.Windows.Forms.MessageBox.Show("该记录删除失败!");
        }
        /// <summary>
        /// 保存一个添加的项或保存修改后的项
        /// </summary>
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            // On failure the form stays in edit mode with focus on the edit panel so the user can
            // correct and retry.
            bool isSucc = SaveAll(strNowOperate);
            if (!isSucc)
            {
                System.Windows.Forms.MessageBox.Show("保存失败！");
                panel_Edit.Focus();
                return;
            }
            SetButtonEdit(false);
            lb_State.Text = "(浏览记录)";
            if (strNowOperate == "保存修改")
            {
                Load_AllData(iNowPoint_base);
                return;
            }
            // Any operation other than the edit marker reloads with -1, positioning on the last
            // row.
            Load_AllData(-1);
        }
        /// <summary>
        /// 取消正在做的添加修改操作
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Re-showing the current record overwrites what was typed in the edit controls before
            // browse mode is restored.
            ShowTexts(iNowPoint_base);
            SetButtonEdit(false);
            lb_State.Text = "(没有记录)";
        }
        /// <summary>
        /// 关闭程序
        /// </summary>
        private void btn_Close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 虚方法。必须继承并实现以下方法

        /// <summary>
        /// 获取所有的数据集声明
        /// </summary>
        protected virtual void Biz_QueryAll()
        { }
        /// <summary>
        /// 保存方法,保存添加或修改后的项 (默认只返回true，无实际情况)
        /// </summary>
        /// <returns>如果保存成功则返回true</returns>
        protected virtual bool SaveAll(string strOperate)
        {
            // The default reports success without storing anything, so the Save flow proceeds as
            // if saved.
            return true;
        }
        /// <summary>
        /// 删除操作
        /// </summary>
        /// <returns>如果是成功删除返回true</returns>
        protected virtual bool Delete()
        {
            return true;
        }
        /// <summary>
        /// 将传入的项的每个属性显示在控件上
        /// </summary>
        /// <param name="iPoint">翻阅到第NN条；为-1时为最后一条</param>
        protected virtual void ShowTexts(int iPoint)
        {
        }
        /// <summary>
        /// 加载查询窗体列表
        /// </summary>
        protected virtual void Load_AllFieldTo(ComboBox cb_Find) { }
        /// <summary>
        /// 获取一条记录
        /// </summary>
        protected virtual object GetItem(int iPoint)
        {
            // SeekIt reads the searched field from the object this returns for each row index.
            return null;
        }
        /// <summary>
        /// 显示合计信息
        /// </summary>
        protected virtual void SumInfo()
        {
        }
        #endregion

        #region 表格与快捷键

        /// <summary>
        /// 有新的选择行
        /// </summary>
        private void dg_Main_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Keeps iNowPoint_base on the row the user moved to, highlights the whole row and
            // shows that record.
            iNowPoint_base = dg_Main.CurrentRowIndex;
            dg_Main.Select(dg_Main.CurrentRowIndex);
            ShowTexts(dg_Main.CurrentRowIndex);
        }
        /// <summary>
        /// 表格双击
        /// </summary>
        private void dg_Main_DoubleClick(object sender, System.EventArgs e)
        {
            iNowPoint_base = dg_Main.CurrentRowIndex;
            ShowTexts(dg_Main.CurrentRowIndex);
            // Going through PerformClick means the Edit button's record-count check also applies
            // to double-clicks.
            btn_Edit.PerformClick();
        }
        /// <summary>
        /// 窗体快捷键设定
        /// </summary>
        private void FrmEdit_QueryBase_KeyDown(object sender, KeyEventArgs e)
        {
            Control c;

            // KeyPreview is on, so the form sees keys first; they are handled only while focus is
            // on a direct child of panel_Edit.
            c = this.ActiveControl;
            if (!panel_Edit.Controls.Contains(c)) { return; }

            #region 上下键

            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                // Up moves to the previous control in tab order, wrapping; text boxes get their
                // contents selected so typing replaces the value.
                panel_Edit.SelectNextControl(c, false, true, false, false);
                if (this.ActiveControl.GetType().Name == "TextBox")
                {
                    ((System.Windows.Forms.TextBox)this.ActiveControl).SelectAll();
                }
                else if (this.ActiveControl.GetType().Name == "c2My_MyTextBox")
                {
                    ((MyTextBox)this.ActiveControl).SelectAll();
                }
                return;
            }
            // Down and Enter both move forward through the edit controls the same way.
            if (e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                panel_Edit.SelectNextControl(c, true, true, false, false);
                if (this.ActiveControl.GetType().Name == "TextBox")
                {
                    ((System.Windows.Forms.TextBox)this.ActiveControl).SelectAll();
                }
                else if (this.ActiveControl.GetType().Name == "c2My_MyTextBox")
                {
                    ((MyTextBox)this.ActiveControl).SelectAll();
                }
            }

            #endregion
        }

        #endregion

        #region 查询

        /// <summary>
        /// 查询工程
        /// </summary>
        /// <param name="iPoint">当前条数</param>
        private void SeekIt(int iPoint)
        {
            int u;
            System.Windows.Forms.DialogResult dr;
            string strTemp;

            // Blank or whitespace-only search text, or no records, makes the search do nothing.
            if (txt_Find.Text.Trim().Length < 1) { return; }
            if (itemCount_base < 1) { return; }

            u = 0;

            // Scans forward from iPoint; on reaching the end it asks whether to wrap to row 0, and
            // Cancel ends the search.
            while (true)
            {
                if (iPoint >= itemCount_base)
                {
                    dr = System.Windows.Forms.MessageBox.Show("已经找到当前数据的末尾，返回原点查找？", "确认信息", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    if (dr.Equals(DialogResult.Cancel))
                    { return; }
                    iPoint = 0;
                }

                #region 反射找字段

                // The field name is "_" plus the combo text, so column "Name" reads field "_Name";
                // a row matches when that value contains the search text as a case-sensitive
                // substring.
                strTemp = GetItString(GetItem(iPoint), "_" + cb_Find.Text);
                if (strTemp != null)
                {
                    if (strTemp.IndexOf(txt_Find.Text) >= 0)
                    {
                        #region 在记录中找到了该字符

                        // On a match the grid, iNowPoint_base and the edit controls all move to
                        // the found row.
                        dg_Main.CurrentRowIndex = iPoint;
                        dg_Main.Select(iPoint);
                        iNowPoint_base = iPoint;
                        ShowTexts(iPoint);
                        return;

                        #endregion
                    }
                }

                #endregion

                iPoint = iPoint + 1;
                ++u;
                // u counts rows checked across wraps, so the search gives up with a not-found
                // message after 10000 checks.
                if (u >= 10000)
                {
                    System.Windows.Forms.MessageBox.Show("找不到符合要求的记录！");
                    return;
                }
            }
        }

        /// <summary>
        /// 通过类取值
        /// </summary>
        /// <param name="ClassInstance">类对象</param>
        /// <param name="ControlName">控件名称</param>
        /// <returns>获取后返回为字符串</returns>
        private string GetItString(Object ClassInstance, string ControlName)
        {
            System.Type objectType;
            objectType = ClassInstance.GetType();
            // Looks up a public or non-public instance field by exact name; a missing field, or a
            // failure reading or converting its value, returns null and that row is skipped.
            System.Reflection.FieldInfo fieldInfo = objectType.GetField(ControlName, System.Reflection.BindingFlags.Instance |
                 System.Reflection.BindingFlags.NonPublic |
                 System.Reflection.BindingFlags.Public);

            if (fieldInfo != null)
            {
                try
                {
                    return fieldInfo.GetValue(ClassInstance).ToString();
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// 【查询的】回车=查找
        /// </summary>
        private void txt_Find_KeyDown(object sender, KeyEventArgs e)
        {
            int i = 0;

            if (e.KeyCode != System.Windows.Forms.Keys.Return) { return; }
            // Enter searches from the row after the current one; Ctrl+Enter restarts from row 0.
            i = iNowPoint_base + 1;
            if (e.Control)
            {
                i = 0;
            }

            SeekIt(i);
        }
        /// <summary>
        /// 【查询的】查找按钮
        /// </summary>
        private void btn_Seek_Click(object sender, System.EventArgs e)
        {
            // Same as a plain Enter in the search box: continues from the row after the current
            // one.
            SeekIt(iNowPoint_base + 1);
        }
        #endregion
    }
}
