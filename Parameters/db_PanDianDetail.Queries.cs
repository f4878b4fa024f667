/*
 * Queries for stocktaking detail rows. Two methods read the 盘点明细_批 view: one returns a DataSet,
 * and the other maps that same DataSet into an os_PanDianDetail collection. GetData reads the
 * v_盘点明细全部 view instead. Every condition is written by the caller and placed after WHERE.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_PanDianDetail
    {
        /// <summary>
        /// 按条件取盘点明细(视图 盘点明细_批:明细带所属盘点ID、仓库ID)
        /// </summary>
        public os_PanDianDetail 查询某批次的盘点信息(string cond)
        {
            os_PanDianDetail os = new os_PanDianDetail();
            // Goes through 查询盘点明细 so that both methods read the same view. The method returns null
            // whenever Mapping reports false.
            if (!os.Mapping(查询盘点明细(cond)))
            {
                return null;
            }
            return os;
        }

        /// <summary>
        /// 按条件取盘点明细带商品资料(视图 v_盘点明细全部:盘点Id、库Id、配件=商品)
        /// </summary>
        public DataSet GetData(string cond)
        {
            return dbFunction.GetDataSet("SELECT * FROM v_盘点明细全部 WHERE " + cond);
        }

        /// <summary>
        /// 按条件取盘点明细的数据集(视图 盘点明细_批)
        /// </summary>
        public DataSet 查询盘点明细(string cond)
        {
            return dbFunction.GetDataSet("SELECT * FROM 盘点明细_批 WHERE " + cond);
        }
    }
}
