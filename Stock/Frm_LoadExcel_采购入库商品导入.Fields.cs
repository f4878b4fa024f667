/*
 * Declares the controls and working state of a two-tab form for Excel import. The controls pick an
 * Excel file and worksheet, show rows in a grid with product columns such as 商品ID, 匹配, 条码, 数量 and
 * 进价, and offer a panel for matching products. Alongside the controls it keeps a DataSet and
 * DataTable, three int counters named for no, multiple and single matches, a match-mode string and
 * a public o_Zhang_In array. Dispose releases the component container before the base form's own
 * cleanup.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using Parameters;
using DataQuery;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;


namespace Stock
{
	public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
	{
		/// <summary>
		/// Holds the form's non-visual components; it may be null, so Dispose checks it before use.
		/// </summary>
		private  IContainer  components ;
		private ButtonX btn_选择Excel文件位置 ;
		private ButtonX btn_导入数据 ;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet ;
		private Label label3;
		private TextBoxLine txt_Excel文件路径;
		private Label label4;
        private ButtonX btn_上一步;
        private ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_第一步;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem_第二步;
        private LabelX labelX6;
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private TextNumBox txt_匹配方式;
        private Label lb_匹配商品方式;
        private ButtonX btn_开始匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Public, so code holding the form instance can read or assign this array directly.
        /// </summary>
        public o_Zhang_In[] _oZhangIns;
        private DataSet _ds;
        private DataTable _dt;
        private int _int_无匹配数;
        private int _int_多匹配数;
        private int _int_匹配数;
        private string _str_匹配方式s;
        public string _PiaoType;
        private ButtonX btn_修改;
        private Label lb_提示1;
        private ButtonX btn_导入说明;
        private Label lb_提示2;
        private LabelX labelX1;
        private Frame.Frm_进度条 _frm_进度条;

        /// <summary>
        /// Stops the JIT from inlining this override into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose call, not from a finalizer,
			// following the standard dispose pattern.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base form always gets its own cleanup.
			base.Dispose( disposing );
		}
	}
}
