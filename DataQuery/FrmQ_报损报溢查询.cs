/*
 * Builds SQL condition fragments from the form's date, document-number, warehouse and mode
 * controls, and loads document headers into dgv_票 and the line items of the selected header into
 * dgv_明细. Load adds context-menu entries, and myInit then sets defaults, applies any warehouse
 * restriction and runs the first refresh, so the controls hold values before any condition is
 * built.
 */
using System;

namespace DataQuery
{
	public partial class FrmQ_报损报溢查询:Frame.FrmBaseFrame
	{
		public FrmQ_报损报溢查询()
		{
			// Starting empty means myInit keeps the "按日期" mode unless this is set before Load
			// runs.
			_cb_类型="";
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void FrmQ_报损报溢查询_Load(object sender, System.EventArgs e)
		{
			if(Query.Common.GroupId!="24450")
			{
				Frame.MyControls.MyFuntion.AddMenu(dgv_明细.ContextMenuStrip,"去修改");
				Frame.MyControls.MyFuntion.AddMenu(dgv_明细.ContextMenuStrip,"暂时封存");
				Frame.MyControls.MyFuntion.AddMenu(dgv_全部明细.ContextMenuStrip,"暂时封存");
				Frame.MyControls.MyFuntion.AddMenu(dgv_全部明细.ContextMenuStrip,"去修改");
			}
			myInit();
		}

		void myInit()
		{
			cb_仓库_单.Text=cb_仓库_明细.Text="全部";
			cb_查询方式_单.Text="按日期";
			cb_查询方式_明细.Text="按日期";
			bool allPos=RightManage.RightCheck.IsHaveRight("报损报溢查询","全部仓库");
			// The warehouse lock applies only to a user without the all-warehouse right and with a
			// nonzero LimitLibID; zero leaves both combos free.
			if(!allPos&&Frame.global_Set.LimitLibID!=0)
			{
				cb_仓库_单.Enabled=cb_仓库_明细.Enabled=false;
				cb_仓库_单.SelectedValue=cb_仓库_明细.SelectedValue=Frame.global_Set.LimitLibID;
			}
			if(_cb_类型=="报溢")
			{
				cb_查询方式_单.Text="报溢";
				cb_查询方式_明细.Text="报溢";
			}
			else if(_cb_类型=="生产领料")
			{
				cb_查询方式_单.Text="生产领料";
				cb_查询方式_明细.Text="生产领料";
			}
			dgv_票.ReadOnly=true;
			dgv_明细.ReadOnly=true;
			dgv_全部明细.ReadOnly=true;
			// Formatting with "d" drops the time, so the range starts at midnight one month back;
			// a run at 14:30 begins at 00:00:00 on that earlier day.
			dtp_明细._BeginDate=Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("d")+" 00:00:00");
			dtp_明细._EndDate=DateTime.Now;
			dtp_单._BeginDate=Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("d")+" 00:00:00");
			dtp_单._EndDate=DateTime.Now;
			RefreshData_Piao();
			RefreshData_AllMingXi();
			Query_票.refresh_Dgv所有列();
			Query_全部明细.refresh_Dgv所有列();
		}

		private string getCond_票()
		{
			string cond="";
			string[] piao_Cond=new string[5];
			// The fragment begins with " and" so it can be appended to an existing WHERE clause.
			piao_Cond[0]=" and D_RiQi between '";
			piao_Cond[1]=dtp_单._BeginDate.ToString("yyyy-MM-dd");
			piao_Cond[2]="' and '";
			piao_Cond[3]=dtp_单._EndDate.ToString("yyyy-MM-dd");
			piao_Cond[4]="'";
			cond=string.Concat(piao_Cond);
			if(txt_票号_单.Text.Trim()!="")
				cond+=" and I_Dan like '"+txt_票号_单.Text.Trim().Replace("'","''")+"%'";
			if(cb_查询方式_单.Text=="按日期")
				cond+=" and (D_Xie1 is null or b_status !=-1)";
			if(cb_查询方式_单.Text=="报溢")
				cond+=" and 1=1";
			if(cb_查询方式_单.Text=="生产领料")
				cond+=" and 1=2";
			if(cb_仓库_单.Text.Trim()!="全部")
				cond+=" and I_iPos_Zhang ="+Convert.ToInt32(cb_仓库_单.SelectedValue);
			// The grid's own filter is always appended last.
			cond+=" and "+Query_票.getWhere();
			return cond;
		}

		private string getCond_明细()
		{
			string cond="";
			string[] piao_Cond=new string[5];
			piao_Cond[0]=" and D_RiQi between '";
			piao_Cond[1]=dtp_明细._BeginDate.ToString("yyyy-MM-dd");
			piao_Cond[2]="' and '";
			piao_Cond[3]=dtp_明细._EndDate.ToString("yyyy-MM-dd");
			piao_Cond[4]="'";
			cond=string.Concat(piao_Cond);
			if(txt_票号_明细.Text.Trim()!="")
				cond+=" and I_Dan like '"+txt_票号_明细.Text.Trim().Replace("'","''")+"%'";
			if(cb_查询方式_明细.Text=="按日期")
				cond+=" and (D_Xie1 is null or b_status !=-1)";
			if(cb_查询方式_明细.Text=="报溢")
				cond+=" and 1=1";
			if(cb_查询方式_明细.Text=="生产领料")
				cond+=" and 1=2";
			if(cb_仓库_明细.Text.Trim()!="全部")
				cond+=" and I_iPos_Zhang ="+Convert.ToInt32(cb_仓库_明细.SelectedValue);
			if(txt_条码_明细.Text.Trim()!="")
				cond+=" and D_BarCode like '"+txt_条码_明细.Text.Replace("'","''")+"%'";
			// Product name alone matches anywhere in the text; barcode and input code match by
			// prefix.
			if(txt_品名_明细.Text.Trim()!="")
				cond+=" and Ck_iName like '%"+txt_品名_明细.Text.Trim().Replace("'","''")+"%'";
			if(txt_输入码_明细.Text.Trim()!="")
				cond+=" and Nr_Shm2 like '"+txt_输入码_明细.Text.Trim().Replace("'","''")+"%'";
			cond+=" and "+Query_全部明细.getWhere();
			return cond;
		}

		private void RefreshData_Piao()
		{
			System.Data.DataSet ds=null;
			// This text is not sent to the database; it only becomes the tool button's header text
			// below.
			string sql = "select * from viw_dbbypiao where type ='T_B_BaoYi T_F_FaSheng T_B_XiaoShou T_B_RuKu T_B_LiRun'  "+
				" and D_RiQi  between '"+dtp_单._BeginDate.ToString("d")+"' and '"+dtp_单._EndDate.ToString("d");
			Parameters.db_Piao_In db_Piao_In=new Parameters.db_Piao_In();
			ds=db_Piao_In.Select_db_Piao(getCond_票());
			if(ds!=null)
			{
				dgv_票.DataSource=ds.Tables[0];
				// The summary shows the row count, the sum of D_SumPrice, and the sum of f_ck_sl1
				// with four decimals.
				txt_票合计.Text="票数:"+dgv_票.Rows.Count+"  金额:"+dgv_票.GetSum("D_SumPrice","")+"  品项:"+dgv_票.GetSum("f_ck_sl1","").ToString("N4");
			}
			else
			{
				// With no DataSet the detail grid is cleared as well, so it never shows lines from
				// an earlier header.
				dgv_票.DataSource=null;
				dgv_明细.DataSource=null;
				txt_票合计.Text="";
			}
			dgvToolButton2.TheHeaderText=sql;
			dgvToolButton2.TheEndText=txt_票合计.Text;
		}

		private void RefreshData_MingXi()
		{
			if(dgv_票.CurrentRow==null){
				dgv_明细.DataSource=null;
				return;}
			Parameters.db_Zhang_In db_Zhang_In=new Parameters.db_Zhang_In();
			System.Data.DataSet ds2=null;
			// Line items are fetched by the current header's I_Dan value.
			ds2=db_Zhang_In.Select_db_Zhang(dgv_票.CurrentRow.Cells["I_Dan"].Value.ToString());
			if(ds2==null)
				dgv_明细.DataSource=null;
			else
				dgv_明细.DataSource=ds2.Tables[0];
		}
	}
}
