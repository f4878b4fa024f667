/*
 * Base for bill-editing forms: on load it fills the main window's content area, then runs two
 * ordered subclass hooks before the Load handlers fire.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 单据编辑窗口的基类: 不是MDI子窗口时占满主窗口的内容区(global_Set.MainFormContent);
    /// 载入时依次调用 Init_Else 和 SetColumnsWidth, 供子类补充初始化与设置表格列宽
    /// </summary>
    public class FrmBaseSizeFrame : FrmBaseFrame
    {
        public FrmBaseSizeFrame()
            : base()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // Skipped in the designer so subclass setup does not run there.
            if (!this.DesignMode)
            {
                // An empty rectangle means the content area is not known, so the form keeps its
                // default position.
                if (!this.IsMdiChild && !global_Set.MainFormContent.IsEmpty)
                {
                    // Manual stops the start position from overriding the Bounds set next.
                    this.StartPosition = FormStartPosition.Manual;
                    this.Bounds = global_Set.MainFormContent;
                }
                Init_Else();
                SetColumnsWidth();
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// 子类的其他初始化(如表格列), 在窗口载入时调用
        /// </summary>
        protected virtual void Init_Else()
        {
        }

        /// <summary>
        /// 子类设置表格列宽, 在 Init_Else 之后调用
        /// </summary>
        protected virtual void SetColumnsWidth()
        {
        }
    }
}
