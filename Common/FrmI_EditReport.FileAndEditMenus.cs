/*
 * Menu handlers for a report designer form that edits one grproLib report object, _currentReport,
 * shown in the axGRDesigner control. The file menu manages the shared state: currentReportFullPath
 * holds the file the report was last loaded from or saved to, and an empty path sends Save on to
 * Save As. Loading calls LoadFromFile and then Reload so the control redraws, and saving calls
 * Post and then SaveToFile so the designer's edits reach the report before it is written. The
 * other menus each pass one call to the designer control: an action to run, an object to create,
 * or a view setting.
 */
using System;
using System.Windows.Forms;

namespace Common
{
	/// <summary>
	/// 报表设计窗口 FrmI_EditReport 的摘要说明。 
	/// </summary>
	public partial class FrmI_EditReport : System.Windows.Forms.Form
	{
		public FrmI_EditReport()
		{

			InitializeComponent();

			// _reportPath starts empty, so Load opens a file only if a caller sets _reportPath
			// after construction and before the form loads.
			_reportPath = "";

			_currentReport = new grproLib.GridppReport();

			currentReportFullPath = string.Empty;

			// The report object is bound to the designer here; New and Open reuse this same object
			// and call Reload rather than binding it again.
			axGRDesigner.set_Report(_currentReport);

		}

		private void FrmI_EditReport_Load(object sender, System.EventArgs e)
		{
			// Unlike OpenReport, this path leaves the window title unchanged and does not touch
			// the detail grid's connection string.
			if (_reportPath != "") //如果已经有需要读取的报表文件
			{
				currentReportFullPath = _reportPath;
				
				_currentReport.LoadFromFile(currentReportFullPath);

				axGRDesigner.Reload();
			}
		}



		//open一个报表
		private void openMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenReport();
		}
		private void OpenReport()
		{
			//创建一个打开文件对话框
			OpenFileDialog openReportFileDialog = new OpenFileDialog();

			openReportFileDialog.Multiselect = true;
			openReportFileDialog.Filter = "Report files(*.grf)|*.grf";
			openReportFileDialog.FilterIndex = 0;

			// Cancelling returns before anything is loaded, so the current report and
			// currentReportFullPath stay as they were.
			if(openReportFileDialog.ShowDialog() == DialogResult.OK )
			{            
				currentReportFullPath = openReportFileDialog.FileName;
			}
			else
			{
				return;   
			}

			_currentReport.LoadFromFile(currentReportFullPath);

			// Reports with no detail grid skip this step; otherwise the connection string read
			// from the file is replaced with the one set here, so every report opened from this
			// menu uses it.
			if (_currentReport.DetailGrid != null)
			{
				_currentReport.DetailGrid.Recordset.ConnectionString = "<connection-string>";
			}

			axGRDesigner.Reload();

			// The title shows the full path of the open file; New resets it and ReOpenReport sets
			// it again.
			this.Text = currentReportFullPath;

		}


		//保存报表，如果用keyword提前传入了名字，则直接保存。否则就是另存为
		private void saveMenuItem_Click(object sender, System.EventArgs e)
		{
			SaveReport();
		}
		private void SaveReport()
		{
			// An empty path means the report was never saved or was started with New, so the user
			// is asked for a file name instead.
			if (Equals(currentReportFullPath,string.Empty))
			{
				AsSaveReport();
			}
			else
			{
				// Post comes before SaveToFile so the designer's pending edits reach
				// _currentReport before it is written.
				axGRDesigner.Post();//保存报表
				
				_currentReport.SaveToFile(currentReportFullPath);
			}
		}

		/// <summary>
		/// 另存为的方法
		/// </summary>
		private void AsSaveReport()
		{
			//创建一个另存为文件对话框
			SaveFileDialog saveReportFileDialog =new SaveFileDialog();

			//创建时的默认文件类型
			saveReportFileDialog.Filter = "Report files(*.grf)|*.grf";

			//文件已存在时的警告提示            
			saveReportFileDialog.OverwritePrompt = false;

			//默认扩展名
			saveReportFileDialog.DefaultExt = "grf";

			// Cancelling leaves the old path in place and saves nothing.
			if( saveReportFileDialog.ShowDialog() == DialogResult.OK )
			{
				currentReportFullPath = saveReportFileDialog.FileName;
			}
			else
			{
				return;
			}
			// With OverwritePrompt off, choosing an existing file replaces it without asking: the
			// old file is deleted and the report is written in its place.
			if (System.IO.File.Exists(currentReportFullPath))
			{
				System.IO.File.Delete(currentReportFullPath);
			}
			axGRDesigner.Post();//保存报表
			_currentReport.SaveToFile(currentReportFullPath);

			// Reloading from the file just written makes the designer and the title show the saved
			// copy at its new path.
			ReOpenReport();			
		}

		/// <summary>
		/// 重新读取报表
		/// </summary>
		private void ReOpenReport()
		{
			// Clearing first ensures nothing from the previous design carries over into the
			// reloaded one.
			_currentReport.Clear();

			_currentReport.LoadFromFile(currentReportFullPath);

			// The report is bound to the designer again before Reload, so the control shows the
			// object that was just reloaded.
			axGRDesigner.set_Report(_currentReport);	//使MDI子窗口中的GRDESIGNER控件加载报表

			axGRDesigner.Reload();

			this.Text = currentReportFullPath;
			
		}


		private void newMenuItem_Click(object sender, System.EventArgs e)
		{
			NewReport();
		}
		private void NewReport()
		{
			this.Text = "RightManage_ReportDesinger";

			currentReportFullPath = string.Empty;//新建报表时，将原来的报表路径屏蔽掉

			// The shared report object is emptied, and Reload makes the designer show the blank
			// report; the next save will open the Save As dialog because the path is now empty.
			_currentReport.Clear();
			
			axGRDesigner.Reload();
		}

		//保存时的容错处理
		private void axGRDesigner_SaveReport(object sender, System.EventArgs e)
		{
			// IO error display on the designer is turned off before saving and stays off
			// afterwards; the save then takes the same path as the Save menu.
			axGRDesigner.ShowIOErrors = false;
			SaveReport();
		}

		//另存为菜单
		private void anotherSaveMenuItem_Click(object sender, System.EventArgs e)
		{
			// Save As does nothing until the report has a path; an unsaved report reaches the save
			// dialog through Save instead.
			if (Equals(currentReportFullPath,string.Empty))
			{
				return;
			}
			AsSaveReport();
		}
		//退出菜单
		private void exitMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// 以下是编辑菜单的方法
		/// </summary>
		#region 编辑菜单
		//撤销一步操作
		private void cancelMenuItem_Click(object sender, System.EventArgs e)
		{               
			// Each edit menu item passes a single action to the designer through PerformAction and
			// does nothing else.
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionUndo);
		}
		//重做一步操作
		private void repeatMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionRedo);
		}

		//剪切控件
		private void cutMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionCutObject);
		}
		
		//复制一个控件
		private void copyMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionCopyObject);
		}

		//粘贴一个控件
		private void plasterMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionPasteObject);
		}

		//删除一个控件
		private void deleteMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionDeleteObject);
		}

		//全选所有控件
		private void selectAllMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionSelectAll);
		}	

		#endregion


		/// <summary>
		/// 以下是工具菜单的内容
		/// </summary>
		#region
		//自动调整当前页面的大小
		private void autoResizetMenuItem_Click(object sender, System.EventArgs e)
		{
			// Tool menu items also pass a single action to the designer; the two build items
			// create fields and columns for the report's data.
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionFormatPageAutoSize);
		}

		//创建报表数据字段
		private void buildFieldMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionBuildFields);		
		}

		//创建报表数据列
		private void buildColumnMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionBuildColumns);
		}

		#endregion



		private void axGRDesigner_OpenReport(object sender, System.EventArgs e)
		{

		}

		private void toolbarMenuItem_Click(object sender, System.EventArgs e)
		{
			// Checked tracks whether the toolbar is shown: a click flips both the panel and the
			// check mark, and Refresh redraws the control with the new layout.
			if (toolbarMenuItem.Checked) //启用
			{

					axGRDesigner.ShowToolbar = false;
					axGRDesigner.Refresh();
					toolbarMenuItem.Checked = false;
					
			}
			else
			{
				
				axGRDesigner.ShowToolbar = true;
				axGRDesigner.Refresh();
				toolbarMenuItem.Checked = true;
				
				
			}
			
		}

		private void objectLookMenuItem_Click(object sender, System.EventArgs e)
		{
			// Same toggle pattern as the toolbar item, applied to the object tree panel.
			if (objectLookMenuItem.Checked) //启用
			{
				axGRDesigner.ShowObjectTree = false;
				axGRDesigner.Refresh();

				objectLookMenuItem.Checked = false;

			}
			else
			{
				axGRDesigner.ShowObjectTree = true;
				axGRDesigner.Refresh();
				objectLookMenuItem.Checked = true;
				
				
			}
		}

		private void propertyEditMenuItem_Click(object sender, System.EventArgs e)
		{
			// Same toggle pattern again, applied to the properties window.
			if (propertyEditMenuItem.Checked) //启用
			{
				axGRDesigner.ShowPropertiesWindow = false;
				axGRDesigner.Refresh();

				propertyEditMenuItem.Checked = false;
			}
			else
			{
				axGRDesigner.ShowPropertiesWindow = true;
				axGRDesigner.Refresh();

				propertyEditMenuItem.Checked = true;
			}
		}


		#region 查看菜单
		//左边向导,右边设计窗口
		private void layoutWindowLeftMenuItem_Click(object sender, System.EventArgs e)
		{
			// The two layout items set which side of the designer the guide panel appears on.
			axGRDesigner.WindowLayout = grdesLib.GRDesignerWindowLayout.grdWindowLayoutLeft;
		}
		//左边设计,右边向导
		private void layoutWindowRightMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.WindowLayout = grdesLib.GRDesignerWindowLayout.grdWindowLayoutRight;
		}
		
		//通用预览
		private void commonViewMenuItem_Click(object sender, System.EventArgs e)
		{
			// Passing false gives the normal design view, and passing true (the item below)
			// switches to print preview.
			axGRDesigner.set_ViewPrintPreview(false);
		}

		//打印预览
		private void pageViewMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.set_ViewPrintPreview(true);
		}

		//选择中文
		private void chineseInterfaceMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.set_OwnerForm(true);
		}
		
		//选择英文
		private void englishInterfaceMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.set_OwnerForm(false);
		}
		#endregion

		#region 插入菜单

		//报表页面设置
		private void pageSetMenuItem_Click(object sender, System.EventArgs e)
		{
			// Insert menu items up to the parameter item open designer editing dialogs through
			// PerformAction.
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionPageSetup);
		}

		//报表数据查询
		private void databaseQueryMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionEditQuery);
		}

		//报表标题设置
		private void columnTitleLayoutMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionBandEditSetup);
		}

		//报表数据字段设置
		private void fieldCollectionMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionFieldsEditCollection);
		}

		//报表分组设置
		private void groupCollectionMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionGroupsEditCollection);
		}

		//报表标题内容设置
		private void columnCollectionMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionColumnsEditCollection);
		}

		//报表参数设置
		private void parameterCollectionMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionParamsEditCollection);
		}

		//静态文本框
		private void StaticBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			// CreateObject adds a new object of the given type to the design; the items from here
			// through the subreport all use it.
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypeStaticBox);
		}

		//备注
		private void memoBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypeMemoBox);
		}

		//数据库字段内容
		private void fieldBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypeFieldBox);
		}

		//求和
		private void summaryBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypeSummaryBox);
		}

		//系统内容(系统日期等)
		private void systemBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypeSystemBox);
		}

		//富文本
		private void richtextBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypeRichTextBox);
		}

		//图形
		private void shapeBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypeShape);
		}

		//线条
		private void lineMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypeLine);
		}

		//图片框
		private void pictureBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypePictureBox);
		}

		//子报表
		private void bsubReportMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.CreateObject(grdesLib.GRDesignerObjectType.grdObjectTypeSubreport);
		}

		//页眉
		private void pageHeaderMenuItem_Click(object sender, System.EventArgs e)
		{
			// Page header and footer bands are inserted through PerformAction rather than created
			// with CreateObject.
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionInsertPageHeaderBand);
		}

		//页脚
		private void pageFooterMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PerformAction(grdesLib.GRDesignerAction.grdActionInsertPageFooterBand);
		}

		#endregion
	}
}
