/*
 * Adds two text-box grid column fields to this partial form class.
 */
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        private DataGridViewTextBoxColumn 付款记录ID;
        private DataGridViewTextBoxColumn 来源;
    }
}
