namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private Parameters.My_System.BusyState_功能 _myBusyState;
        private bool _IsHave单据反审核权;
        private bool _isHave_表格工具使用权;
        private Parameters.o_Piao_In _oPiaoIn;
        private Frm_InLib_Edit _FrmInLibEdit;
        private Frm_InLib_EditNew _FrmInLibEditNew;
        private System.Drawing.Point _ClosePoint;
        private Frm_InLib.State_窗口票状态 _state_窗口票状态;
        private System.Drawing.Point _UserMousePostion;
        private enum_窗体样式_大图标或列表 _Global_窗体样式;
    }
}
