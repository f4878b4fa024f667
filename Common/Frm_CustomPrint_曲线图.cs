/*
 * A Frm_CustomPrint subclass whose only change is setting its form Name.
 */
namespace Common
{
    /// <summary>
    /// 曲线图类型的自定义报表：模板里画图，取数与表格报表相同
    /// </summary>
    public class Frm_CustomPrint_曲线图 : Frm_CustomPrint
    {
        public Frm_CustomPrint_曲线图()
        {
            this.Name = "Frm_CustomPrint_曲线图";
        }
    }
}
