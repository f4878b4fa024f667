/*
 * Turns the form's filters into a one-row parameter table in dsToQuery, hands it to the base
 * frame's writeToDB, then reads the reply back into the same DataSet with readFromDB and binds its
 * first table to Grid. The run button drives this: it checks the handler selection, calls
 * writeToDB (which calls refreshParaFromUI first), and stops if refreshParaFromUI left an
 * "isOutLimit" message in the DataSet's extended properties. On load the form sets static type
 * settings on Query.FrmQ_收入类查询_费用登记查询 before calling the shared
 * FormCommQuery_Load_onSureButtonClick_JL handler with null arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using Parameters;

namespace DataQuery
{
    public partial class FrmQ_费用登记查询 : Frame.FrmBaseFrame
    {
        public FrmQ_费用登记查询()
        {
            InitializeComponent();
        }
		//竣工确定1--------------------------------------------------------motify-1
        #region 变量定义
        //输入型参数
		DataSet dsToQuery = new DataSet();

        #endregion
        //竣工确定1--------------------------------------------------------motify-2
        #region 公共函数段
        //从界面的所有控件获取内容设置长命令（这个方法重载前）
		public override void refreshParaFromUI()
        {
            //制造BS结构输入参数
            dsToQuery.Clear();
            // DataSet.Clear empties table rows but leaves extended properties, so the previous
            // run's denial message must be removed here or it would block every later query.
            dsToQuery.ExtendedProperties.Remove("isOutLimit");
            DataTable dt长命令 = new DataTable();
            dt长命令.Columns.Add("Create_Opr_ID");
            dt长命令.Columns.Add("Create_Org_ID");
            dt长命令.Columns.Add("Classify_ID");
            dt长命令.Columns.Add("Account_Org_ID");
            dt长命令.Columns.Add("Only_Occurred");
            dt长命令.Columns.Add("Item_Code");
            dt长命令.Columns.Add("Where");
            dt长命令.Columns.Add("TreeViewPath");
            DataRow dr = dt长命令.NewRow();

            dr["Create_Opr_ID"] = Parameters.Biz_Common.GetOprID();
            dr["Create_Org_ID"] = Parameters.Biz_Common.GetOrgID();
            // With no tree node selected the classify filter is sent as "-1".
            dr["Classify_ID"] = tv.SelectedNode == null ? "-1" : tv.SelectedNode.Tag;
            // While the combo still shows its placeholder text "入账单位" the unit is sent empty;
            // otherwise its selected value is used.
            dr["Account_Org_ID"] = toolStripComboBox1.Text == "入账单位" ? "" : toolStripComboBox1.ComboBox.SelectedValue.ToString();

            //perminssion 
            DataTable dt = null;
            bool isOutLimit = false;
            string isOutInfo = "";
            // The permission check runs only when an accounting unit was chosen.
            if(dr["Account_Org_ID"] != "") //人名不用判断权限
            {
                dt = dalOrg_View.SelectViewByVieCde("Include_NonFinance");
                // Both conditions must hold to deny: no row in the view for the current branch has
                // an Auth_Org_ID other than "-1", and UserPowerLimitedWhenAddForOtherOrgTable
                // returns false for the chosen unit.
                if(!dt.AsEnumerable().Any(t => t["Org_ID"].ToString() == CurrentBranch.ID.ToString() && t["Auth_Org_ID"].ToString() != "-1") && UserPowerLimitedWhenAddForOtherOrgTable(Convert.ToInt32(dr["Account_Org_ID"])) == false)
                {
                    isOutLimit = true;
                    isOutInfo = "【" + this.toolStripComboBox1.Text + "】没有在【" + CurrentBranch.Name + "】单位中维护，无法查询!";
                }
            }
            dr["Only_Occurred"] = "yes"; //对于多科目，否则要循环多次接着显示在dgv，就这么定了；
            // Selection goes through the Where text built next: it always starts with the current
            // branch's Create_Org_ID and 管理类型ID = 200, appends the permission, MagicQuery and
            // 预计付款时间 range fragments, the tp_Col and tp_Loc conditions only when those items are
            // checked, and 历史停用 = 0 unless history is included.
            dr["Item_Code"] = ""; //不使用这样的方式了
            //以下构造Where条件
            dr["Where"] = "费用登记.Create_Org_ID  = " + Convert.ToString(CurrentBranch.ID) + GetPermiOrg(CurrentLogin.EmployeeID, BranchInLvl(CurrentBranch.ID, CurrentBranch.LvlInOrg)) + MQ_InAccount.getWhere() + MQ_经办人.getWhere() + dtip_DateInterval.getSqlWhereForDBMS(" and 预计付款时间 ")
                + (tp_Col.Checked == true ? getWhere_cmb() : "") + (tp_Loc.Checked == true ? getWhere_cas() : "") + " and 费用登记.管理类型ID = 200  " + (this.chb_IsIncludeHistory.Checked == true ? "" : " and 历史停用 = 0  ");
            dr["TreeViewPath"] = div三者结构.getTablePath();
        
            dt长命令.Rows.Add(dr);
            dsToQuery.Tables.Add(dt长命令);
            // The message is attached after the table is added, so the caller sees both and
            // decides from the property alone.
            if (isOutLimit)
                dsToQuery.ExtendedProperties["isOutLimit"] = isOutInfo;


        }
        string getWhere_cmb()
		{
            // Both helpers pass their stored condition set to the wherecause extension with " and
            // " as the joiner.
            return  "".wherecause(" and ",dsToShowWhereCmb);
        }
		string getWhere_cas()
		{
            return "".wherecause(" and ",dsToShowWhereCas);
        }
        #endregion
        //竣工确定1--------------------------------------------------------motify-3

        #region 页面的非标准事件段
        //与数据库通讯
		public override void writeToDB()
        {
			// Parameters are rebuilt from the controls first, so the base call always sends the
			// current screen state.
			writeToDBPre();
            base.writeToDB(dsToQuery);
			writeToDBPost();
        }

        void writeToDBPre()//从窗体获取参数
        {
            refreshParaFromUI();
        }
        #endregion

        #region 与com结合的事件响应段

        private void btnRunQuery_Click(object sender, EventArgs e)
        {
            //刷新修改后的条件

            error_provider.SetError(MQ_经办人, "");
            // "请选择" text with a null Tag means no handler has been picked, so the query is refused
            // and the error icon is shown.
            if (this.MQ_经办人.Text == "请选择" && this.MQ_经办人.Tag == null)
            {
                error_provider.SetError(MQ_经办人, "请选择经办人.");
                return;
            }
            dsToQuery.Clear();
            writeToDB();
            // A denial message is shown and the query ends before anything is read or bound.
            if (dsToQuery.ExtendedProperties["isOutLimit"] != null)
            {
                MessageBox.Show(dsToQuery.ExtendedProperties["isOutLimit"].ToString());
                return;
            }

            if (dsToQuery.Tables.Count > 0)
            {
                // Once a query has run the Tag is no longer null, so the check above stops
                // blocking later runs.
                MQ_经办人.Tag = MQ_经办人.Text; //启动查询时将列表中缓存的项设置，
                //读取C#的短命令
                base.readFromDB(dsToQuery);

                // The grid is rebound only when the reply has no ErrorMessage column; otherwise it
                // keeps its previous rows.
                if (!dsToQuery.Tables[0].Columns.Contains("ErrorMessage"))
                {
                    Grid.DataSource = dsToQuery.Tables[0];
                }
            }

        }

        private void FrmQ_费用登记查询_Load(object sender, System.EventArgs e)
        {
            // These three static settings are assigned before the shared handler is called.
            Query.FrmQ_收入类查询_费用登记查询.DtSource_Type = "费用登记";
            Query.FrmQ_收入类查询_费用登记查询.Biz_CommonType = Biz_Finance_HeTong_NoImplements.CommonType_Now;
            Query.FrmQ_收入类查询_费用登记查询.Biz_SysTem_Type = Biz_Finance_HeTong_NoImplements.SysTem_Type_Now;

            FormCommQuery_Load_onSureButtonClick_JL(null, null);
        }
        #endregion
     

        private void div_ManageType_SelectNodeAfterEvent()
        {
        }
	}
}
