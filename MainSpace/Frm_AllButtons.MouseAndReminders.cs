/*
 * Lets the user drag pic_Lines across panel_Main in edit mode, builds a reminder total from
 * several database counts, handles the reminder and calculator buttons, and refreshes record
 * counts shown on panel buttons. Dragging uses isEditMode and the offsets old_x and old_y. The
 * picture's mouse handler converts its coordinates and passes them to the panel handler. Ini_初始预警
 * sums count queries, using thresholds read through IniFile under ProjectSection, and labels
 * btn_提醒 with the total. _刷新资料数量 matches each qualifying button's first label line to a count
 * query.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using Microsoft.Win32;

using Frame;
using ItemsSetting;


using Parameters;
namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        #region 位置调整
        /// <summary>
        /// Keeps the grab offset old_x, old_y under the cursor while the left button is held; e.X
        /// and e.Y are panel_Main coordinates. For example, a cursor at (150,80) with offsets
        /// (10,5) puts the picture's corner at (140,75).
        /// </summary>
        private void panel_Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (isEditMode)
            {
                if (e.Button == MouseButtons.Left)
                {
                    pic_Lines.Left = e.X - old_x;
                    pic_Lines.Top = e.Y - old_y;
                }

            }
        }

        private void pic_Lines_MouseMove(object sender, MouseEventArgs e)
        {
            if (isEditMode)
            {
                // pic_Lines reports positions relative to itself, so its Left and Top are added to
                // turn them into panel_Main coordinates before forwarding. For example, e.X=10
                // with Left=140 becomes 150, which keeps the drag consistent while the cursor is
                // over the picture.
                MouseEventArgs pE = new MouseEventArgs(e.Button, 1, e.X + pic_Lines.Left, e.Y + pic_Lines.Top, 1);
                panel_Main_MouseMove(panel_Main, pE);
            }
        }
        #endregion

        #region 预警按钮 &控制可用性
        /// <summary>
        /// Each query result is read as a single count at Tables[0].Rows[0][0], and a null DataSet
        /// is skipped. If num stays zero, btn_提醒 is left exactly as it was.
        /// </summary>
        void Ini_初始预警()
        {
            int num = 0;

            string sql_Order_Net = Sql_ListAll.All_NetOrder_Count(0);
            DataSet ds_Order_Net = Frame.Database.base_db.dbFunction.GetDataSet(sql_Order_Net);

            if (ds_Order_Net != null)
            {
                num += Convert.ToInt32(ds_Order_Net.Tables[0].Rows[0][0]);
            }

            db_Piao_In_Order db_来信 = new db_Piao_In_Order();
            // Counts incoming items that are not ignored, have state 0 and have a Date before now.
            string sWhere_来信 = "and [ignore]='0' and [状态]='0' and [Date] < convert(datetime,'" + DateTime.Now.ToString() + "')";

            DataSet ds_来信 = db_来信.SelectDate(sWhere_来信);

            if (ds_来信 != null)
            {
                num += Convert.ToInt32(ds_来信.Tables[0].Rows[0][0]);
            }

            // timeLimit is a number of days ahead of now used as the cutoff for pending items; the
            // default 0 means up to now.
            int timeLimit = IniFile.ReadInt(ProjectSection, Node13_出货预警时间, 0);

            DataSet ds_GetPiaoData_待生产 = DbAll.GetPiaoData(0, DateTime.Now.AddDays(timeLimit));
            if (ds_GetPiaoData_待生产 != null)
            {
                num += Convert.ToInt32(ds_GetPiaoData_待生产.Tables[0].Rows[0][0]);
            }

            int timeLastCount = IniFile.ReadInt(ProjectSection, Node13_出货预警, 30);

            string strLast = IniFile.ReadValue(ProjectSection, Node13_出货预警上次时间, "");

            int news = 0;

            // With no saved last date, news stays 0. Under the default interval of 30 the shipment
            // warning is then skipped, and it runs only if the interval is configured as 0.
            if (strLast != "")
            {
                // Whole days from the saved date to today. For example, a date saved 10 days ago
                // gives news = 10, which is below 30, so the block does not run.
                news = (DateTime.Now.Date - Convert.ToDateTime(strLast)).Days;
            }

            if (news >= timeLastCount)
            {
                DataSet ds_GetPiaoData_出货预警 = DbAll.GetPiaoData(3, DateTime.Now.AddDays(-7));
                if (ds_GetPiaoData_出货预警 != null)
                {
                    num += Convert.ToInt32(ds_GetPiaoData_出货预警.Tables[0].Rows[0][0]);
                }
            }

            // str[0] and str[1] are shared by both filters. str[2] and str[4] form the outbound
            // date conditions. str[3] starts as a Datex condition but is overwritten below with
            // the inbound condition.
            string[] str = new string[5];
            str[0] = " where [status] like '%1%'";
            str[1] = " and [ignroe]='0'";
            str[2] = " and [dates] < '" + DateTime.Now.ToString() + "'";
            str[3] = " and [Datex] < '" + DateTime.Now.ToString() + "'";
            str[4] = "";

            string setDate_出库 = IniFile.ReadValue(ProjectSection, Node13_出库预警类型, "0");
            int setDays_出库 = IniFile.ReadInt(ProjectSection, Node13_出库天数, 30);

            {
                // Type "0" filters ShipDate older than setDays_出库 days back; any other value uses
                // [Datejo]<1 instead. For example, 30 gives ShipDate before now minus 30 days.
                if (setDate_出库 == "0")
                {
                    DateTime ts7_0 = DateTime.Now.AddDays(-setDays_出库);
                    str[4] = " and [ShipDate] <convert(datetime,'" + ts7_0 + "')";
                }
                else
                {
                    str[4] = " and [Datejo]<1";
                }
            }
            string str_0 = str[0] + str[1] + str[2] + str[4];

            string setDate_入库 = IniFile.ReadValue(ProjectSection, Node13_入库预警类型, "1");
            int setDays_入库 = IniFile.ReadInt(ProjectSection, Node13_入库天数, 30);

            {
                // Uses the same rule as the outbound choice, but the default type here is "1", so
                // the [Datejo]<1 form applies unless configured otherwise.
                if (setDate_入库 == "0")
                {
                    DateTime ts7_1 = DateTime.Now.AddDays(-setDays_入库);
                    str[3] = " and [ShipDate] <convert(datetime,'" + ts7_1 + "')";
                }
                else
                {
                    str[3] = " and [Datejo]<1";
                }
            }

            // The inbound filter uses str[3] for its date condition.
            string str_1 = str[0] + str[1] + str[3];



            // Both filters go to db_Piao_Out.SelectRec, and each returned count is added
            // separately.
            DataSet ds_0 = db_Piao_Out.SelectRec(str_0);
            if (ds_0 != null)
            {
                num += Convert.ToInt32(ds_0.Tables[0].Rows[0][0]);
            }

            DataSet ds_1 = db_Piao_Out.SelectRec(str_1);
            if (ds_1 != null)
            {
                num += Convert.ToInt32(ds_1.Tables[0].Rows[0][0]);
            }

            // The warranty count runs only when the control value is 1 and the configured string
            // contains the character '2'. The second query depends on the first returning a
            // DataSet.
            int moreTime = IniFile.ReadInt(ProjectSection, Node13_BaoXiuControl, 0);

            if (moreTime == 1)
            {
                string sBQgo = IniFile.ReadValue(ProjectSection, Node13_BaoXiu, "");
                if (sBQgo.IndexOf('2') >= 0)
                {
                    NowLib db_Now = new NowLib();
                    DataSet ds_Now = db_Now.Select(NowName_sql, 0);
                    if (ds_Now != null)
                    {
                        // Counts sales from the past month up to now that are not flagged
                        // ignoreBaoXiu.
                        DateTime ts7_1 = DateTime.Now.AddMonths(-1);

                        string str_1r = " where [SellDate]<'" + DateTime.Now + "' " +
                            "and [SellDate]>'" + ts7_1 + "' " +
                            "and [ignoreBaoXiu]='0'";
                        DataSet ds_2 = db_Now.SelectBase_Table(str_1r, NowName_sql);
                        if (ds_2 != null)
                        {
                            num += Convert.ToInt32(ds_2.Tables[0].Rows[0][0]);
                        }
                    }
                }
            }

            if(num > 0)
            {
                btn_提醒.Enabled = true;
                // Shows the total in the caption, for example 催办通知(7).
                btn_提醒.Text = "催办通知(" + num.ToString() + ")";
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 提醒按钮
        /// </summary>
        /// 
        private void btn_提醒_Click(object sender, EventArgs e)
        {
            // The sender must be a ButtonX, or the cast throws InvalidCastException. The form
            // opened is keyed by btn_提醒's own name.
            ButtonX btn = (ButtonX)sender;
            if (btn.Name != null)
            {
                FrmMain.GoFormShow(btn_提醒.Name.ToString());
            }
        }

        private void btn_计算器_Click(object sender, EventArgs e)
        {
            ProcessSpace.RunProc("calc.exe");
        }


        #endregion

        /// <summary>
        /// Both start coordinates are the constant 0.
        /// </summary>
        public int GetStartX()
        {
            return 0;
        }

        public int GetStartY()
        {
            return 0;
        }

        #region 刷新数据资料
        /// <summary>
        /// Only controls whose exact type is MyButton and whose Name contains "_i" are updated, so
        /// subclasses of MyButton are skipped. The label before the first newline selects the count
        /// query, and the text becomes that label, a newline, then the count. A label with no match
        /// gets an empty count line.
        /// </summary>
        public void _刷新资料数量()
        {
            db_Customer db_Cus = new db_Customer();

            foreach (Control d1 in panel_Main.Controls)
            {
                if (d1.GetType() == typeof(MyButton) && d1.Name.Contains("_i"))
                {
                    MyButton btn = (MyButton)d1;
                    string str = btn._TabName;

                    // For example, "客户资料\n12" yields "客户资料". When there is no newline, or it sits
                    // at index 0, the whole _TabName is kept.
                    int a10 = btn._TabName.IndexOf("\n");
                    if (a10 > 0)
                    {
                        str = btn._TabName.Substring(0, a10);
                    }

                    string num = "";
                    if (str.Equals("客户资料"))
                    {
                        num = db_Cus.Customer_Num("").ToString();
                    }
                    if (str.Equals("生产用电脑资料"))
                    {
                        num = db_Cus.Device_Num("cdType=1").ToString();
                    }
                    if (str.Equals("配件出货资料"))
                    {
                        num = db_Cus.PartOut_Num("").ToString();
                    }
                    if (str.Equals("供应商资料"))
                    {
                        num = db_Cus.Supply_Num("").ToString();
                    }
                    if (str.Equals("一般配件资料"))
                    {
                        num = db_Cus.PartPrice_Num("").ToString();
                    }
                    if (str.Equals("地址通讯录"))
                    {
                        // Any exception from this count is swallowed, leaving num empty, so the
                        // button shows the label with a blank count line.
                        try
                        {
                            num = db_Cus.AddressBook_Num("").ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (str.Equals("免税企业资料"))
                    {
                        // CusType 0, 1 and 2 select the three enterprise kinds, each restricted to
                        // level A in either case.
                        num = db_Cus.Customer_Num("CusType=0 and (CusLevel='A' or CusLevel='a')").ToString();
                    }
                    if (str.Equals("进口企业资料"))
                    {
                        num = db_Cus.Customer_Num("CusType=1 and (CusLevel='A' or CusLevel='a')").ToString();
                    }
                    if (str.Equals("出口企业资料"))
                    {
                        num = db_Cus.Customer_Num("CusType=2 and (CusLevel='A' or CusLevel='a')").ToString();
                    }
                    if (str.Equals("个人会员资料"))
                    {
                        // Personal members are customers at level B in either case, with no
                        // CusType filter.
                        num = db_Cus.Customer_Num("CusLevel='B' or CusLevel='b'").ToString();
                    }
                    d1.Text = str + "\n" + num;
                }
            }
        }

        #endregion
    }
}
