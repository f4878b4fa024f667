/*
 * Holds a test form, opened from the main form with Ctrl+F8, whose single button click handler has
 * an empty body.
 */
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_TestAction : Form
    {
        public Frm_TestAction()
        {
            InitializeComponent();
        }


        private void btn_应收C_Click(object sender, EventArgs e)
        {
            
        }
    }
}
