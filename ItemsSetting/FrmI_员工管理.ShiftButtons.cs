/*
 * Fills the employee form's five lookup combo boxes from lookup-table searches and then enables
 * the three tab panels, so fields can be picked once their lists exist. It also holds the button
 * click handlers; buttonX5 replaces an image value in the selected grid row with the result of
 * selectImg.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Collections;

using Common;
using System.Web.Services;
namespace ItemsSetting
{ 
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Each list is read in ascending id order, so combo entries follow id order. Clearing
        /// before adding keeps repeated calls from duplicating entries, and the blank item at index
        /// 0 lets a field be left unset.
        /// </summary>
        void loadPublic()
        {
            ArrayList dutys = db_Duty.Search("", "order by id asc", this.Name);
            ArrayList depts = db_department.Search("", "order by id asc", this.Name);
            ArrayList groups = db_Group.Search("", "order by id asc", this.Name);
            ArrayList classes = db_Shift.Search("", "order by id asc", this.Name);
            ArrayList position = db_Position.Search("", "order by id asc", this.Name);
            int i;
            comboX工号类型.Items.Clear();
            comboX职位.Items.Clear();
            comboX部门.Items.Clear();
            comboX班组.Items.Clear();
            comboX班别.Items.Clear();
            comboX工号类型.Items.Add("");
            comboX职位.Items.Add("");
            comboX部门.Items.Add("");
            comboX班组.Items.Add("");
            comboX班别.Items.Add("");
            // The casts expect each search to return objects of the matching type; any other
            // element type throws InvalidCastException.
            for (i = 0; i < dutys.Count; i++)
            {
                db_Duty o = (db_Duty)dutys[i];
                comboX工号类型.Items.Add(o.name);
            }

            for (i = 0; i < position.Count; i++)
            {
                db_Position o = (db_Position)position[i];
                comboX职位.Items.Add(o.name);
            }

            for (i = 0; i < depts.Count; i++)
            {
                db_department o = (db_department)depts[i];
                comboX部门.Items.Add(o.name);
            }

            for (i = 0; i < groups.Count; i++)
            {
                db_Group o = (db_Group)groups[i];
                comboX班组.Items.Add(o.name);
            }

            for (i = 0; i < classes.Count; i++)
            {
                db_Shift o = (db_Shift)classes[i];
                comboX班别.Items.Add(o.name);
            }
            // The panels are enabled only after all five lists are filled.
            tabControlPanel1.Enabled = true;
            tabControlPanel2.Enabled = true;
            tabControlPanel3.Enabled = true;
        }

        private void bClear_Click(object sender, EventArgs e)
        {
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
          
        }
       

        private void btn_Yes_Click(object sender, EventArgs e)
        {              
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
             // Both checks are needed because SelectedRows[0] throws when nothing is selected; the
             // grid allows one full-row selection, so index 0 is the chosen row.
             if (dgv.RowCount > 0 && dgv.SelectedRows.Count > 0)
             {
                 // Cell 12 of the row is passed to selectImg and overwritten with its return
                 // value.
                 dgv.SelectedRows[0].Cells[12].Value = selectImg(dgv.SelectedRows[0].Cells[12].Value);
             }
        }
    }
}
