using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Common;
using Parameters.XiaoShou;

namespace Finance
{
	//销售收款 对话框

	public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
	{
	}
}
