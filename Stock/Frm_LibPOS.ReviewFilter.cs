/*
 * Adds one string field to the partial form class, holding a SQL condition fragment.
 */
using System.Windows.Forms;
using Frame;
using DataQuery;
using RightManage;
using Finance;
using Common;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Stock
{
    /// <summary>
    /// POS系统销售商品类
    /// </summary>
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// Selects rows whose alias-a 是否审核 column is not 1; the padding spaces separate it from
        /// adjoining SQL text.
        /// </summary>
        string AccIsReview = " a.是否审核<>1 ";
    }
}
