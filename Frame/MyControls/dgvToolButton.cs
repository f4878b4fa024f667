/*
 * Pops up a context menu from a star button bound to a DataGridView, offering layout saving and
 * resetting, column hiding, a statistics dialog, Excel export and printing. Layout settings go
 * through CommonX under a key built from the hosting form's full type name, "/", the grid's name
 * and the function name from GetTag, so each grid on each form function has its own group.
 * SaveSetting writes one category per call (visibility, widths plus row header width, display
 * order, or sort), while ReadSetting applies every category when the handle is created or when
 * Read_RegSetting is called. SetupThePrinting must run before the PrintDocument events fire,
 * because they draw through the DataGridViewPrinter it builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using DevComponents.DotNetBar;

namespace Frame.MyControls
{
    /// <summary>
    /// 星星按钮.
    /// </summary>
    public partial class dgvToolButton : ButtonX
    {



        #region 属性

        /// <summary>
        /// Grid whose layout is saved, restored, exported and printed; most actions return early or
        /// report failure while it is null.
        /// </summary>
        private DataGridView _dgv_Using;
        /// <summary>
        /// Mirrors the enabled state of the export, print and print-settings items; nothing else
        /// reads it.
        /// </summary>
        private bool _isToExcelAndPrint;

        /// <summary>
        /// true:导出excel和打印功能,否则只能打印
        /// </summary>
        public bool isToExcelAndPrint
        {
            get { return _isToExcelAndPrint; }
            set
            {
                _isToExcelAndPrint = value;
                // False disables all three items together, not just export; the items stay in the
                // menu, only greyed out.
                MenuItem_ToExcel.Enabled = MenuItem_PrintSet.Enabled = MenuItem_Print.Enabled = _isToExcelAndPrint;
            }
        }
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set { _dgv_Using = value; }
        }
        /// <summary>
        /// Caption passed to the Excel writer; the constructors default it to an empty string.
        /// </summary>
        private string _Caption;

        public string ExcelCaption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        /// <summary>
        /// Handed unchanged to the column-management dialog when it opens.
        /// </summary>
        private string _NoShowColumns;
        /// <summary>
        /// Built fresh by each SetupThePrinting call and shared with the PrintPage and BeginPrint
        /// handlers.
        /// </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;
        /// <summary>
        /// Print title; when blank, the print setup and settings dialog fall back to the hosting
        /// form's caption.
        /// </summary>
        private string _TheTitleText;
        private string _TheHeaderText;
        private string _TheEndText;
        /// <summary>
        /// Default keeps the menu above the button, right-aligned; any other direction opens it
        /// from the button's top-left corner.
        /// </summary>
        ToolStripDropDownDirection _menuLocation;
        /// <summary>
        /// Font size for the table body in print; starts at 9 and changes only through the print
        /// settings dialog.
        /// </summary>
        private int _int_表格字号;
        /// <summary>
        /// Title font size in print; starts at 14.
        /// </summary>
        private int _int_标题字号;
        /// <summary>
        /// Set true by ReadSetting whenever a nonzero row header width was stored for this grid.
        /// </summary>
        public bool is_保存;
        /// <summary>
        /// Set by the reset item and cleared by the save item; while set, SaveSetting_用户自定义列宽度
        /// writes nothing.
        /// </summary>
        private bool _is_刚刚点击了取消dgv布局按钮;
        /// <summary>
        /// 表格上方文字
        /// </summary>
        [Category("自定义操作"), Description("表格前文字")]
        public string TheHeaderText
        {
            get { return _TheHeaderText; }
            set { _TheHeaderText = value; }
        }

        [Category("自定义操作"), Description("表格后文字")]
        public string TheEndText
        {
            get { return _TheEndText; }
            set { _TheEndText = value; }
        }

        /// <summary>
        /// 菜单位置
        /// </summary>
        [Category("杂项")]
        [Description("菜单位置")]
        public ToolStripDropDownDirection menuLocation
        {
            get { return _menuLocation; }
            set { _menuLocation = value; }
        }

        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns = value; }
        }
        /// <summary>
        /// Passed to DataGridViewPrinter and exchanged with the print settings dialog's checkbox.
        /// </summary>
        private bool _is自动调整整列宽 = true;  //下面导出,打印,整列,可见清空缺省是true

        #endregion

        /// <summary>
        /// Unlike the container constructor, this one does not hook HandleCreated, so saved layout
        /// is applied only when Read_RegSetting is called.
        /// </summary>
        public dgvToolButton()
        {
            _int_标题字号 = 14;
            InitializeComponent();
            _int_表格字号 = 9;
            _TheTitleText = "";
            _TheHeaderText = "";
            _TheEndText = "";
            _menuLocation = ToolStripDropDownDirection.Default;
            _Caption = "";
            _NoShowColumns = "";
        }

        /// <summary>
        /// Registers with the container and loads the saved layout once the window handle exists,
        /// since GetTag and the settings key both need the hosting form.
        /// </summary>
        public dgvToolButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            _int_表格字号 = 9;
            this.HandleCreated += new EventHandler(HandleCreated_Event);
            _int_标题字号 = 14;
            _TheTitleText = "";
            _TheHeaderText = "";
            _TheEndText = "";
            _menuLocation = ToolStripDropDownDirection.Default;
            _Caption = "";
            _NoShowColumns = "";

        }

        /// <summary>
        /// 精简模式,其实下面excel在打印类型存在时,未显示出来
        /// </summary>
        public void set_精简模式()
        {
            // Leaves only save, reset and column management; the removed items are still fields,
            // so isToExcelAndPrint can still toggle them.
            MenuMain.Items.Remove(MenuItem_PrintSet);
            MenuMain.Items.Remove(MenuItem_Print);
            MenuMain.Items.Remove(MenuItem_统计);
            MenuMain.Items.Remove(toolStripSeparator1);
            MenuMain.Items.Remove(MenuItem_ToExcel);
        }

        /// <summary>
        /// 保存用户自定义列宽度 
        /// </summary>
        public bool SaveSetting_用户自定义列宽度() 
        {
            // After a reset this reports success without writing, so a later width save, for
            // example while the form closes, does not rebuild the group just deleted.
            if (_is_刚刚点击了取消dgv布局按钮) return true;  //导致取消按的主窗体,关闭被注销的窗体前读取dgv宽度,程序死掉
            return SaveSetting(CommonX.SaveRegValue1_用户自定义列宽度, _dgv_Using, GetTag());
        }

        public void Read_RegSetting()
        {
            // Same path as handle creation; the null sender is never read.
            HandleCreated_Event(null, EventArgs.Empty);
        }

        public void RefreshSort_dgv()
        {
            if (_dgv_Using == null) return;
            // Same key layout as SaveSetting, so the sort flags written there are found here.
            string strItemName = String.Concat(this.FindForm().GetType().FullName, "/", _dgv_Using.Name, GetTag());

            string[] strArrColumnName = new string[_dgv_Using.Columns.Count];
            for (int i = 0; i < _dgv_Using.Columns.Count; i++)
            {
                strArrColumnName[i] = _dgv_Using.Columns[i].Name;
            }

            int iMyFlag;
            for (int i = 0; i < _dgv_Using.Columns.Count; i++)
            {
                // Stored flag is 1 for ascending, -1 for descending and 0 (also the default when
                // absent) for an unsorted column.
                iMyFlag = CommonX.LoadReg(strItemName, CommonX.SaveRegValue4_单列排序, strArrColumnName[i], 0);//得到升序降序
                // Only the first column in collection order with a nonzero flag is applied; the
                // return below stops the loop.
                if (iMyFlag == 0) continue;
                System.Windows.Forms.DataGridViewColumn MyColumn = _dgv_Using.Columns[strArrColumnName[i]];//得到此列
                System.ComponentModel.ListSortDirection MyListSortDirection;
                // Any nonzero value other than 1 sorts descending.
                if (iMyFlag == 1)
                {
                    MyListSortDirection = ListSortDirection.Ascending;
                }
                else
                {
                    MyListSortDirection = ListSortDirection.Descending;
                }

                _dgv_Using.Sort(MyColumn, MyListSortDirection);
                return;
            }
        }
        #region private
        private string GetTag()
        {
            string strTag = "";
            try
            {
                // Any failure, such as no hosting form, a form of another type or a null
                // InParameters, is caught and yields an empty tag.
                strTag = ((FrmBaseFrame)this.FindForm()).InParameters.FunctionName;
            }
            catch (Exception)
            {
                strTag = "";
                return strTag;
            }
            return strTag;
        }
        private void dgvToolButton_Click(object sender, EventArgs e)
        {
            // Global switch; when off, the menu never opens and the user is told where to enable
            // it.
            if (!global_Set.IsHave_表格工具使用权)
            {
                MessageBox.Show("您的设置中禁用了“表格工具”的功能,\r\n如要设置，请依次点击：【菜单】→【显示设置】→【电脑程序设置】→【表格工具】。");
                return;
            }


            if (menuLocation == ToolStripDropDownDirection.Default)
            {
                // Offsets the menu so its right edge meets the button's right edge and its bottom
                // meets the button's top; with the 167x164 designer size and a 75-wide button this
                // is (-92, -164).
                MenuMain.Show(this, this.Width - MenuMain.Width, -MenuMain.Height);
            }
            else
            {
                MenuMain.Show(this, new Point(0, 0), menuLocation);
            }
            
        }

        private void MenuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            bool b;
            bool isOrderSaved;

            // Read once so every branch uses the same settings key.
            string tmpStrTag = GetTag();
            System.Windows.Forms.PrintPreviewDialog MyPrintPreviewDialog;
            FrmD_打印设置 MyFrmD_打印设置;

            MenuMain.Hide();

            if (e.ClickedItem == MenuItem_Save)
            {
                _is_刚刚点击了取消dgv布局按钮 = false;
                // Width, order and sort are saved together, but only the width and order results
                // decide the message; the sort result is ignored.
                b = SaveSetting(CommonX.SaveRegValue1_用户自定义列宽度, _dgv_Using, tmpStrTag);
                isOrderSaved = SaveSetting(CommonX.SaveRegValue3_列次序, _dgv_Using, tmpStrTag);
                SaveSetting(CommonX.SaveRegValue4_单列排序, _dgv_Using, tmpStrTag);

                if (b && isOrderSaved)
                {
                    MessageBox.Show("保存成功!");
                }
                else
                {
                    MessageBox.Show("操作失败!");
                }
                return;
            }
            else if (e.ClickedItem == MenuItem_Cancel)
            {
                // Only OK continues; any other answer leaves the stored settings untouched.
                if (MessageBox.Show("你真的要取消你对 \r\n“表格现有列宽度”\r\n“哪些列，隐，现，次序、粗细” \r\n“你选择的打印字号”\r\n“行头宽度”\r\n的设置?", "(帮助)", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;


                // Set before the delete so a width save triggered afterwards cannot write the
                // widths back.
                _is_刚刚点击了取消dgv布局按钮 = true;

                // Deletes the whole group for this grid, every category at once, and leaves the
                // grid as currently shown; the defaults apply when the layout is next read.
                if (deleteSettingByGroupName(_dgv_Using, tmpStrTag) == true)
                {
                    MessageBox.Show("已取消表格设置!");
                }
                else
                {
                    MessageBox.Show("操作失败!");
                }

            }
            else if (e.ClickedItem == MenuItem_HideCol)
            {
                Frm_dgvHideCol MyFrm;
                MyFrm = new Frm_dgvHideCol();
                MyFrm.TopLevel = true;
                // The dialog gets the live grid and the excluded columns list to build its
                // checklist.
                MyFrm._NoShowColumns = this._NoShowColumns;
                MyFrm.dgv_Main =this._dgv_Using;
                MyFrm.TopMost = true;
                if (MyFrm.ShowDialog() == DialogResult.Cancel) return;

                string tmpstrColumnName;
                // Each list entry's text is used as a column name, so every listed name must exist
                // in the grid; checked entries are hidden, unchecked ones shown.
                for (int i = 0; i < MyFrm.clst_columns.Items.Count; i++)
                {
                    tmpstrColumnName = MyFrm.clst_columns.Items[i].ToString();
                    _dgv_Using.Columns[tmpstrColumnName].Visible = !MyFrm.clst_columns.CheckedItems.Contains(tmpstrColumnName);
                }

                // Only visibility is saved here; widths and order stay as last saved.
                if (SaveSetting(CommonX.SaveRegValue2_单列显隐, _dgv_Using, tmpStrTag) == false)
                {
                    MessageBox.Show("操作失败!");
                }
                return;
            }
            else if (e.ClickedItem == MenuItem_统计)
            {
                Frm_统计 MyFrm统计 = new Frm_统计();
                MyFrm统计.dgv_Main = _dgv_Using;
                MyFrm统计.ShowDialog();
            }
            else if (e.ClickedItem == MenuItem_ToExcel)
            {
                // Both a bound grid and a chosen file are required before anything is written.
                if (_dgv_Using == null) return;
                if (dialog_SaveExcel.ShowDialog() == DialogResult.Cancel) return;
                // Any false result from the writer is reported as missing Office, whatever the
                // actual cause.
                if (toExcel() == false)
                {
                    MessageBox.Show("没有安装office，无法生成Excel文件。如果曾经安装过Office,卸载后重装");
                }
                else
                {
                    MessageBox.Show("生成Excel文件成功!");
                }
            }
            else if (e.ClickedItem == MenuItem_Print)
            {
                // Stops here if the printer object could not be built; SetupThePrinting has
                // already shown the error.
                if (SetupThePrinting() == false) return;

                MyPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
                MyPrintPreviewDialog.Document = MyPrintDocument;
                MyPrintPreviewDialog.Width = 800;
                MyPrintPreviewDialog.Height = 600;
                MyPrintPreviewDialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                // Wheel zooms in 0.25 steps; zoom 1 below means the preview opens at 100%.
                MyPrintPreviewDialog.MouseWheel += new MouseEventHandler(MyPrintPreviewDialog_MouseWheel);
                MyPrintPreviewDialog.PrintPreviewControl.Zoom = 1;
                MyPrintPreviewDialog.ShowDialog();
            }
            else if (e.ClickedItem == MenuItem_PrintSet)
            {
                MyFrmD_打印设置 = new FrmD_打印设置();
                MyFrmD_打印设置.int_标题字号 = _int_标题字号;
                // A blank title is shown to the user as the form caption.
                MyFrmD_打印设置.TheTitleText = _TheTitleText.Trim() == "" ? this.FindForm().Text : _TheTitleText;
                MyFrmD_打印设置.TheHeaderText = _TheHeaderText;
                MyFrmD_打印设置.TheEndText = _TheEndText;
                MyFrmD_打印设置.int_表格字号 = _int_表格字号;
                MyFrmD_打印设置.cb_自动调整列宽.Checked = _is自动调整整列宽;
                // Values are copied back only on OK, so cancelling keeps every previous print
                // setting.
                if (MyFrmD_打印设置.ShowDialog() == DialogResult.OK)
                {
                    _is自动调整整列宽 = MyFrmD_打印设置.cb_自动调整列宽.Checked;
                    _int_标题字号 = MyFrmD_打印设置.int_标题字号;
                    // A title cleared in the dialog is stored as the form caption, so the stored
                    // title is never blank after OK.
                    _TheTitleText = MyFrmD_打印设置.TheTitleText.Trim() == "" ? this.FindForm().Text : MyFrmD_打印设置.TheTitleText;
                    _TheHeaderText = MyFrmD_打印设置.TheHeaderText;
                    _TheEndText = MyFrmD_打印设置.TheEndText;
                    _int_表格字号 = MyFrmD_打印设置.int_表格字号;
                }


            }

        }

        

        private void MyPrintPreviewDialog_MouseWheel(object sender, MouseEventArgs e)
        {
            // A zero or negative delta (wheel down) zooms out; from 1 the steps are 0.75, 0.5,
            // 0.25, after which further scrolling does nothing.
            if (e.Delta <= 0)
            {
                // Zooming in has no upper limit.
                if (((System.Windows.Forms.PrintPreviewDialog)sender).PrintPreviewControl.Zoom <= 0.25) return;   //总缩小到25%
                ((System.Windows.Forms.PrintPreviewDialog)sender).PrintPreviewControl.Zoom -= 0.25;
            }
            else
            {
                ((System.Windows.Forms.PrintPreviewDialog)sender).PrintPreviewControl.Zoom += 0.25;
            }
        }

		//page setup
		private bool SetupThePrinting()
		{
            // The dialog is configured but never shown; only its default printer settings are
            // taken.
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            MyPrintDocument.DocumentName = "document";
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch, so 40 is 0.4 inch on every side.
            MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);


            // Writes the form caption into the stored title, so it stays set for later prints and
            // the settings dialog.
            if (_TheTitleText.Trim() =="") _TheTitleText = this.FindForm().Text;

			try
			{
				// Title font keeps the grid font's family and style and changes only the size.
				System.Drawing.Font MyFont = new System.Drawing.Font(_dgv_Using.Font.FontFamily, _int_标题字号, _dgv_Using.Font.Style);
                
				MyDataGridViewPrinter = new DataGridViewPrinter(_dgv_Using, MyPrintDocument,true, true, _TheTitleText, _TheHeaderText, _TheEndText , MyFont, Color.Black, true,_is自动调整整列宽,_int_表格字号);

				return true;
			}
			catch(Exception Ex)
			{
                // Any failure building the printer, such as a null grid, is shown as a message and
                // turns into a false return.
                MessageBox.Show(Ex.Message);
				return false;
			}


		}
        /// <summary>
        /// Returns a clone of the first column whose DisplayIndex matches, or null if none does;
        /// the grid's own column is not handed out.
        /// </summary>
        private DataGridViewColumn getDataGridViewColumnByDisplayIndex(int index,DataGridView dgv)
        {
            DataGridViewColumn rtn;
            foreach (DataGridViewColumn item in dgv.Columns )
            {
                if (item.DisplayIndex ==index )
                    return (DataGridViewColumn)item.Clone();
            }
            rtn = null;
            return rtn;
        }
		private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Each page event draws one page; HasMorePages is only ever set true here, so the job
			// ends on the first page that reports nothing left.
			bool more = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
			if (more == true) 	e.HasMorePages = true;
		}
        private void MyPrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Runs at the start of every print job, so a preview followed by printing begins
            // numbering afresh each time.
            MyDataGridViewPrinter.Initialize_PageNumber();
        }
        private bool toExcel()
        {
            string strFileName = dialog_SaveExcel.FileName;
            // The file name comes from the save dialog's last result, so this must follow a
            // confirmed ShowDialog.
            return dgvToExcel.writeExcelFile(_dgv_Using, strFileName, _Caption, "");
        }
        private void HandleCreated_Event(object sender, EventArgs e)
        {
            string tmpStrTag;
            tmpStrTag = GetTag();
            // Tag is read here, not cached, so it reflects the hosting form at the time of the
            // call.
            ReadSetting(_dgv_Using, tmpStrTag);
        }




        /// <summary>
        /// Writes one category chosen by functionName; a null grid returns false, an unrecognised
        /// category writes nothing and returns true.
        /// </summary>
        private bool SaveSetting(string functionName, DataGridView dgv_Using,string strTag)
        {
            string strItemName;
            string[] strArrColumnName;

            if (dgv_Using == null)
            {
                return false;
            }

            // Key example: a grid named dgv1 on form type App.FrmA with tag Sales gives
            // "App.FrmA/dgv1Sales"; the tag is appended with no separator.
            strItemName = String.Concat(this.FindForm().GetType().FullName, "/", dgv_Using.Name, strTag);
            strArrColumnName = new string[dgv_Using.Columns.Count];

            if (functionName == CommonX.SaveRegValue2_单列显隐)
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    strArrColumnName[i] = dgv_Using.Columns[i].Name;
                    // Visibility is stored as 1 or 0; the first failed write returns false and
                    // leaves earlier writes in place.
                    if (CommonX.SaveReg(strItemName, functionName, strArrColumnName[i],
                        dgv_Using.Columns[strArrColumnName[i]].Visible == true ? 1 : 0) == false)
                    {
                        return false;
                    }
                }
            }
            else if (functionName == CommonX.SaveRegValue1_用户自定义列宽度)
            {
                // Row header width is stored under a fixed name in the same category as column
                // widths, before any column.
                if (CommonX.SaveReg(strItemName, functionName, "行头宽度", dgv_Using.RowHeadersWidth) == false)
                {
                    return false;
                }

                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    strArrColumnName[i] = dgv_Using.Columns[i].Name;
                    if (CommonX.SaveReg(strItemName, functionName, strArrColumnName[i], dgv_Using.Columns[strArrColumnName[i]].Width) == false)
                    {
                        return false;
                    }
                }
            }
            else if (functionName == CommonX.SaveRegValue3_列次序)
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    strArrColumnName[i] = dgv_Using.Columns[i].Name;
                    // DisplayIndex is stored so ReadSetting can rebuild the visual order.
                    if (CommonX.SaveReg(strItemName, functionName, strArrColumnName[i], dgv_Using.Columns[strArrColumnName[i]].DisplayIndex) == false)
                    {
                        return false;
                    }
                }
            }
            else if (functionName == CommonX.SaveRegValue4_单列排序)
            {
                int intSortFlag;
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    strArrColumnName[i] = dgv_Using.Columns[i].Name;
                    intSortFlag = 0;
                    // Only the grid's sorted column gets a nonzero flag; for example, columns A,
                    // B, C sorted descending by B store 0, -1, 0.
                    if (dgv_Using.SortedColumn != null && dgv_Using.SortedColumn.Equals(dgv_Using.Columns[i]))
                    {
                        intSortFlag = dgv_Using.SortOrder == SortOrder.Ascending ? 1 : -1;
                    }
                    if (CommonX.SaveReg(strItemName, functionName, strArrColumnName[i], intSortFlag) == false)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        private void ReadSetting(DataGridView dgv_Using, string strTag)
        {
            string strItemName;

            if (dgv_Using == null) return;

            strItemName = "";
            try
            {
                // Any failure building the key, such as no hosting form yet, abandons the read
                // without changing the grid.
                strItemName = String.Concat(this.FindForm().GetType().FullName, "/", dgv_Using.Name, strTag);
            }
            catch (Exception)
            {
                return;
            }

            string[] strArrColumnName = new string[dgv_Using.Columns.Count];  //用于保存表格中各列的列名
            int tmpInt;

            //行头宽度调整
            tmpInt =
            CommonX.LoadReg(strItemName, CommonX.SaveRegValue1_用户自定义列宽度, "行头宽度", 0);
            // Zero, which is also the default, means no row header width was saved.
            if (tmpInt != 0)
            {
                dgv_Using.RowHeadersWidth = tmpInt;
                is_保存 = true;
            }

            string[] strArrOrder = new string[dgv_Using.Columns.Count]; //按列次序存放列名
            for (int i = 0; i < dgv_Using.Columns.Count; i++)
            {
                strArrColumnName[i] = dgv_Using.Columns[i].Name;

                //显隐控制
                tmpInt =
                CommonX.LoadReg(strItemName, CommonX.SaveRegValue2_单列显隐, strArrColumnName[i], -1);
                // -1 is the default used to tell a missing value from a stored 0, which hides the
                // column.
                if (tmpInt != -1)
                {
                    if (tmpInt == 1)
                    {
                        dgv_Using.Columns[strArrColumnName[i]].Visible = true;
                    }
                    else
                    {
                        dgv_Using.Columns[strArrColumnName[i]].Visible = false;
                    }
                }

                //自定义列宽度
                tmpInt =
                CommonX.LoadReg(strItemName, CommonX.SaveRegValue1_用户自定义列宽度, strArrColumnName[i], -1);
                if (tmpInt != -1)
                {
                    dgv_Using.Columns[strArrColumnName[i]].Width = tmpInt;
                }

                //列次序
                tmpInt =
                CommonX.LoadReg(strItemName, CommonX.SaveRegValue3_列次序, strArrColumnName[i], -1);
                // Order values at or past the column count are ignored; when two columns claim the
                // same position, the later column in the collection wins.
                if (tmpInt != -1 && tmpInt < dgv_Using.Columns.Count)
                {
                    strArrOrder[tmpInt] = strArrColumnName[i];
                }
            }

            //-----------------------------------------------
            //列次序的排序
            try
            {
                // Positions are assigned in ascending order and empty slots skipped; for example,
                // stored A=2, B=0, C=1 fills [B, C, A], giving B index 0, C 1 and A 2.
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    if (!string.IsNullOrEmpty(strArrOrder[i]))
                    {
                        dgv_Using.Columns[strArrOrder[i]].DisplayIndex = i;
                    }
                }
            }
            catch (Exception) { };
        }

        private bool deleteSettingByGroupName(DataGridView dgv_Using, string strTag)
        {
            if (dgv_Using == null)
            {
                return false;
            }
            string strItemName;

            // Same key as SaveSetting, so one delete removes visibility, widths, order and sort
            // together.
            strItemName = String.Concat(this.FindForm().GetType().FullName, "/", dgv_Using.Name, strTag);

            return CommonX.deleteRegBy节点名称(strItemName);

        }


        #endregion


    }







}
