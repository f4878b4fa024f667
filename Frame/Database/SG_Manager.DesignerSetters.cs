/*
 * Static helpers for building the SG_Manager window: each takes its target as a plain object,
 * casts it to the needed WinForms, resource or DevComponents type, and then sets one property,
 * subscribes one event handler, or calls one layout or initialization method. A wrong argument
 * type makes the cast throw InvalidCastException before anything is changed, so callers must pass
 * a Form where a form is expected, a Control, a ResourceManager, an ISupportInitialize or a
 * DevComponents TabControl. The event helpers use +=, so calling one twice with the same handler
 * subscribes it twice, and it will then run twice per event. The resume helpers call
 * ResumeLayout(performLayout), which only has a pending effect on a control whose layout was
 * suspended beforehand. GetResourceObject hands back an untyped object that other helpers such as
 * SetIcon cast again, so a resource of the wrong kind fails only at that second cast. Every helper
 * is marked NoInlining, so each stays a separate method call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Frame.Database
{
    public partial class SG_Manager : FrmBaseFrame
    {
        /// <summary>
        /// 设置窗口客户区大小
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form,System.Drawing.Size size)
        {
            ((System.Windows.Forms.Form)form).ClientSize = size;
        }

        /// <summary>
        /// 窗体外观
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form,System.Windows.Forms.FormBorderStyle style)
        {
            ((System.Windows.Forms.Form)form).FormBorderStyle = style;
        }

        /// <summary>
        /// 资源图片加载
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resourceManager,object name)
        {
            // The name must be a string or null, since any other type throws InvalidCastException
            // at the cast. A null name passes the cast, but ResourceManager.GetObject then throws
            // ArgumentNullException. A name with no matching resource returns null rather than
            // throwing, and that null flows on to the caller: for example, SetIcon would then set
            // Form.Icon to null. The result is not converted here, so a caller expecting an Icon
            // still has to cast it, and that cast fails if the stored resource is some other type.
            return ((System.Resources.ResourceManager)resourceManager).GetObject((string)name);
        }

        /// <summary>
        /// 窗体图标
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIcon(object form,object icon)
        {
            ((System.Windows.Forms.Form)form).Icon = (System.Drawing.Icon)icon;
        }

        /// <summary>
        /// 允许窗口最大化
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object form,bool value)
        {
            ((System.Windows.Forms.Form)form).MaximizeBox = value;
        }

        /// <summary>
        /// 允许窗口最小化
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object form,bool value)
        {
            ((System.Windows.Forms.Form)form).MinimizeBox = value;
        }

        /// <summary>
        /// 窗体名称
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object control,object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object form,object handler)
        {
            ((System.Windows.Forms.Form)form).FormClosing += (System.Windows.Forms.FormClosingEventHandler)handler;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoad(object form,object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        /// <summary>
        /// 窗体显示之后事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddShown(object form,object handler)
        {
            ((System.Windows.Forms.Form)form).Shown += (System.EventHandler)handler;
        }

        /// <summary>
        /// 激活面板暂停样式布局
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control,bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// 管理控件容器布局
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        /// <summary>
        /// 完成订户组件初始化
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// 激活面板暂停样式布局
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl,bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// 激活面板暂停样式布局
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object control,bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }
    }}
