using System.Data;
using Frame.Database;

namespace Frame
{
    public partial class FrmBaseFrame
    {
        /// <summary>The table or view the form's list reads (GetList); set by the form.</summary>
        protected string ListSource = "";

        /// <summary>
        /// The rows of the form's list (ListSource) that cond picks, as DBConnect.GetDataSet(sql, strTableName, SpaceIsNull)
        /// reads them: with SpaceIsNull false an empty result is an empty table, not null.
        /// </summary>
        protected object GetList(string cond, string strTableName, bool SpaceIsNull)
        {
            return base_db.dbFunction.GetDataSet("select * from " + ListSource + " where " + cond, strTableName, SpaceIsNull);
        }
    }
}
