using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 浮窗显示票账信息--业务基类
    /// </summary>
    public partial class FrmD_浮窗显示票账信息 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 智能方式 实例化带参浮窗显示票账方法
        /// </summary>
        /// <returns></returns>
        public static FrmD_浮窗显示票账信息 f_智能方式实例化带参浮窗显示票账(o_票账信息 _票账信息)
        {
            // The constructor is private, so this factory is the only way to create the window,
            // and every instance receives its document data up front.
            return new FrmD_浮窗显示票账信息(_票账信息);
        }

        private FrmD_浮窗显示票账信息(o_票账信息 _票账信息)
        {
            // Designer controls are created here, so this must run before Show_票账信息 receives the
            // document data.
            InitializeComponent();
            Show_票账信息(_票账信息);//初始化
        }
    }
    //票账信息--业务类
    public class o_票账信息
    {
        private enum_浮窗显示票账类型 __票账类型;
        private string __票ID;
        private string __票号;
        private string __日期;
        private string __客户或供应商;
        private string __单据号;
        private string __采购员或业务员;
        private string __交货日期;
        private string __仓库信息;
        private string __备注信息;
        /// <summary>
        /// Totals are kept as strings exactly as given; nothing here parses or checks them as
        /// numbers.
        /// </summary>
        private string __合计品种;
        private string __合计数量;
        private string __合计金额;
        /// <summary>
        /// The table is held by reference, so later changes the caller makes to it appear here too.
        /// </summary>
        private DataTable __账明细数据;
        /// <summary>
        /// All fields start null, and the document type starts at the enum's zero value; the
        /// setters accept any value, null included.
        /// </summary>
        public o_票账信息()
        {
        }
       /// <summary>
        /// 票账类型
        /// </summary>
        public enum_浮窗显示票账类型 _票账类型 { get => __票账类型; set => __票账类型 = value; }
        /// <summary>
        /// 票ID
        /// </summary>
        public string _票ID { get => __票ID; set => __票ID = value; }
        /// <summary>
        /// 票号
        /// </summary>
        public string _票号 { get => __票号; set => __票号 = value; }
        /// <summary>
        /// 日期
        /// </summary>
        public string _日期 { get => __日期; set => __日期 = value; }
        /// <summary>
        /// 客户或供应商
        /// </summary>
        public string _客户或供应商 { get => __客户或供应商; set => __客户或供应商 = value; }
       
        /// <summary>
        /// 单据号
        /// </summary>
        public string _单据号 { get => __单据号; set => __单据号 = value; }
        /// <summary>
        /// 采购员或业务员
        /// </summary>
        public string _采购员或业务员 { get => __采购员或业务员; set => __采购员或业务员 = value; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public string _交货日期 { get => __交货日期; set => __交货日期 = value; }
        /// <summary>
        /// 仓库信息
        /// </summary>
        public string _仓库信息 { get => __仓库信息; set => __仓库信息 = value; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string _备注信息 { get => __备注信息; set => __备注信息 = value; }
        /// <summary>
        /// 合计品种
        /// </summary>
        public string _合计品种 { get => __合计品种; set => __合计品种 = value; }
        /// <summary>
        /// 合计数量
        /// </summary>
        public string _合计数量 { get => __合计数量; set => __合计数量 = value; }
        /// <summary>
        /// 合计金额
        /// </summary>
        public string _合计金额 { get => __合计金额; set => __合计金额 = value; }
        /// <summary>
        /// 账明细数据
        /// </summary>
        public DataTable _账明细数据 { get => __账明细数据; set => __账明细数据 = value; }
    }
}
