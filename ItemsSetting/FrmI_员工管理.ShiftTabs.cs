/*
 * Sets up tabControl1 with fixed 20 by 20 tabs, a bold font for the selected tab, the simulated
 * theme style and a navigation box. It adds tabItem1 and tabItem2 and links tabControlPanel1 and
 * tabControlPanel2 to them, so each tab shows its own panel.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        void InitTabControl() {         
            this.tabControl1.FixedTabSize = new Size(20, 20);
            this.tabControl1.SelectedTabFont = new Font("宋体", 9F, FontStyle.Bold);         
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Style = eTabStripStyle.SimulatedTheme;
            this.tabControl1.TabFont = new System.Drawing.Font("宋体", 9F);
            this.tabControl1.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;

            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControlPanel2.TabItem = this.tabItem2;
        }      
    }
}
