/*
 * Shows the cash-register report for one chosen day inside this form. On load and on each date
 * change, refresh builds a borderless print form, fills it from the first table of the dataset
 * returned for that date, writes the date into its 日期 field and embeds it in the container panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace DataQuery
{
    public partial class Frm_收银报表 : FrmBaseFrame
    {
        public Frm_收银报表()
        {
            InitializeComponent();
        }

        private void Frm_收银报表_Load(object sender, EventArgs e)
        {
            // Assigning a different date here raises ValueChanged, which loads the report; it is
            // loaded here only when the date stood already.
            this.dtp_报表日期.Value = DateTime.Now.Date;

            if (this.panel_报表容器.Controls.Count == 0) this.refresh();
        }

        private void dtp_报表日期_ValueChanged(object sender, EventArgs e)
        {
            this.refresh();
        }

        private void refresh()
        {
            if (this.dtp_报表日期.Value == DateTime.MinValue)
            {
                System.Windows.Forms.MessageBox.Show("请选择报表日期");
                return;
            }
            // Removes the previous report so only one is embedded at a time.
            this.panel_报表容器.Controls.Clear();

            Common.Frm_PrintBase baseForm = new Common.Frm_PrintBase("收银报表", "", Common.printType.通用无表外框);
            baseForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            baseForm.Dock = DockStyle.Fill;
            // A form must be non-top-level before it can be added to another control's Controls
            // collection.
            baseForm.TopLevel = false;
            baseForm._IsShowButton = false;

            Parameters.db_YingSF_rec yingsfRec = new Parameters.db_YingSF_rec();

            System.Data.DataSet dataSet = yingsfRec.Select_收银报表(this.dtp_报表日期.Value);

            object d = null;
            // A null dataset leaves the table null.
            if (dataSet != null) d = dataSet.Tables[0];
 
            System.Data.DataTable dataTable = (System.Data.DataTable)d;
            baseForm.fill_From_DataTable(dataTable);
            baseForm.set_控件赋值("日期", this.dtp_报表日期.Value.ToString("yyyy-MM-dd"));
            baseForm.Show();

            this.panel_报表容器.Controls.Add(baseForm);
        }
    }
}
