/*
 * Keeps the introduction label centred in its tab panel and frees the form's components on
 * disposal. The form's resize handler, and the tab-change handler when the introduction tab is
 * selected, both call one centring routine that places the label from the panel's current size.
 */
namespace Finance
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using ItemsSetting;
	using DevComponents.DotNetBar;

	public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
	{
        /// <summary>
        /// 窗体大小改变时，使简介位于中心
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Frm_FinanceRecord_SizeChanged( object sender, System.EventArgs e )
		{

            set简介位于中心();
			
		}

        /// <summary>
        /// 设置简介位于中心的方法
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void set简介位于中心()
        {
            //动态使Lable简介位于中心
            int panel宽度 = 0, panel高度 = 0, xAxis = 0, yAxis = 0;
            panel宽度 = tabControlPanel5.Width;
            panel高度 = tabControlPanel5.Height;
            // The leftover width is halved for the left edge: a 400-wide panel and a 100-wide
            // label give 300, so x is 150; a label wider than the panel gets a negative x.
            xAxis = panel宽度 - lb_简介.Width;
            yAxis = panel高度 - lb_简介.Height;
            lb_简介.Location = new Point(xAxis / 2, yAxis / 2);
        }

        /// <summary>
        /// 当标签页发生改变时，响应事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabControl_Main_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Centring happens only when the introduction tab becomes selected, not for other
            // tabs.
            if (tabControl_Main.SelectedTab == tabItem_介绍)
                set简介位于中心();
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose( bool disposing )
		{
			// The component container is released only on an explicit dispose, not on the
			// finalizer path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form's own cleanup runs in both cases.
			base.Dispose( disposing );
		}




	}
}
