/*
 * Loads employee rows into the grid and sets up the form layout. loadTable runs the employee query
 * with Swhere and binds the first result table to dgv. loadData runs 加载收集数据 and then 分类数据; the
 * first resets RecordNo and ds_Class and builds a string-column table. InitFormLayout sizes and
 * centres the form, adds the panel and grid, hooks Load and Shown, and sets the form name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using System.Collections;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Read at field initialisation from the Server/db_name registry value under Software plus
        /// the product name, passing an MD5 of a fixed string as the last argument.
        /// </summary>
        public string db_Name = CommonX.LoadReg("Server", "db_name", @"Software\" + Application.ProductName, Common.EncryptionX.GetMD5("原样式模具报工系统"));

        /// <summary>
        /// Passed straight to SelectByCond, whose conditions elsewhere begin with " and ", so it
        /// must be empty or start the same way.
        /// </summary>
        public string Swhere = "";
        void InitFormLayout()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(875, 628);
            this.Controls.AddRange(new Control[] { this.panel1, this.dgv });
            this.Load += new System.EventHandler(this.员工管理_Load);
            this.Shown += new EventHandler(this.员工管理_Shown);
            // loadPublic passes this name to every lookup search.
            this.Name = MenuName + "frmBanBie";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        

        void loadTable()
        {
            Parameters.db_Employee o_db_Employee = new Parameters.db_Employee();
                    DataSet ds_db_Employee = (DataSet)o_db_Employee.SelectByCond(Swhere);
                    // With no table the grid is cleared; an empty table shows as an empty grid.
                    if (ds_db_Employee.Tables.Count == 0) { dgv.DataSource = null; return; }
                    dgv.DataSource = ds_db_Employee.Tables[0];
        }

        int RecordNo = 1;

        int ErrorNum = 0;
        String ErrorMsg = "";
        DataSet ds_Class;

        void loadData()
        {
            加载收集数据();
            分类数据();
        }

        void 加载收集数据()
        {
            Hashtable htmini;
            // Numbering restarts at 1 on each load.
            RecordNo = 1;

            ds_Class = new DataSet();
            DataTable dtmini = new DataTable();
            dtmini.Columns.Add("行号", System.Type.GetType("System.String"));
            dtmini.Columns.Add("生产单据号", System.Type.GetType("System.String"));
            dtmini.Columns.Add("工号", System.Type.GetType("System.String"));
            dtmini.Columns.Add("姓名", System.Type.GetType("System.String"));
            dtmini.Columns.Add("日期", System.Type.GetType("System.String"));
        }
    }
}
