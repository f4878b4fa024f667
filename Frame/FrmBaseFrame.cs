/*
 * Base window for the application's screens. It shrinks its font by the screen DPI ratio on load,
 * opens itself through Execute as a modal dialog, an MDI child or a maximized window, and draws a
 * caption header with a close button. When NativeConfig.is_启用 is set, the constructor registers
 * two Ctrl hotkeys on the window handle and WndProc routes WM_HOTKEY to ProcessHotkey. The Shown
 * and FormClosed handlers then report each form to the shared Native instance and build the
 * navigation menu. The navigation button's text holds its state: a menu item click starts a
 * navigation and changes the text, and finishCallBack or a second click restores it.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;


namespace Frame
{
    public partial class FrmBaseFrame : Form, ICommand
    {
        /// <summary>
        /// 提示框的标题
        /// </summary>
        public static string CommonMsgCaption = "提示";
        /// <summary>
        /// Filled from Parameters.FunctionName in Execute and empty until then.
        /// </summary>
        protected string FunctionName = "";
        /// <summary>
        /// Set by Execute to the parameters it was called with; null until Execute runs.
        /// </summary>
        public ControlParameters InParameters;

        #region 窗体缩放
        /// <summary>
        /// Shared by every form in the process. The value -1 marks it as not yet measured, since
        /// any real DPI ratio is positive.
        /// </summary>
        private static float zoomProportion = -1;
        /// <summary>
        /// Set true by ZoomInit the first time it scales this form, so later calls return early.
        /// </summary>
        public bool hasZoom;

        /// <summary>
        /// Dividing the point size by the ratio keeps text at its designed pixel size: 7pt at 144
        /// DPI is about 14 pixels, the same as 10.5pt at 96 DPI.
        /// </summary>
        public static void ZoomInit(Form frm)
        {
            // The ratio is measured once per process from the screen's device context and cached.
            // For example, 144 DPI gives 1.5.
            if (zoomProportion < 0)
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    // 96 is the standard Windows DPI, so a ratio of 1 leaves the font unchanged.
                    zoomProportion = g.DpiX / 96f;
                }
            }

            // The hasZoom flag stops a base form from being shrunk twice. That could happen when
            // ZoomInit is called by hand and again from OnLoad. Plain forms have no such guard.
            if (frm is FrmBaseFrame)
            {
                var form = (FrmBaseFrame)frm;
                if (form.hasZoom) return;
                form.hasZoom = true;
            }

            // Automatic scaling is switched off so Windows does not enlarge the form on top of
            // this manual change. The font is divided by the ratio, so at 1.5 a 10.5pt font
            // becomes 7pt.
            frm.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // The new Font is given only a family and a size, so it has the default style, not the
            // old font's style.
            frm.Font = new Font(frm.Font.FontFamily, frm.Font.SizeInPoints / zoomProportion);
        }
        #endregion

        #region "初始化成员"
        public FrmBaseFrame()
        {
            this.InitializeComponent();
            if (this.DesignMode)
            {
                return;
            }
            // Reading this.Handle inside load_配置文件 creates the window handle during construction.
            // The hotkeys need that handle to be registered.
            this.load_配置文件();
        }
        /// <summary>
        /// Scaling runs before base.OnLoad, so Load handlers of derived forms already see the
        /// reduced font.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            ZoomInit(this);
            base.OnLoad(e);
        }
        #endregion

        #region "统一初始化"
        /// <summary>
        /// obj_MainForm is cast to Form only when isMdiWindow is set; otherwise it is not read.
        /// </summary>
        public void Execute(object obj_MainForm, ControlParameters Parameters)
        {
            this.InParameters = Parameters;
            if (Parameters.isMdiWindow)
            {
                // MdiParent is set before the form is shown.
                this.MdiParent = (Form)obj_MainForm;
            }
            // An empty caption keeps the text set in the designer.
            if (Parameters.Caption != "")
            {
                this.Text = Parameters.Caption;
            }
            this.FunctionName = Parameters.FunctionName;
            // ShowDialog blocks until the form closes. The return keeps a modal form from also
            // being maximized and shown a second time.
            if (Parameters.isModalWindow)
            {
                this.ShowDialog();
                return;
            }
            // Every non-modal form is maximized before it is shown.
            this.WindowState = FormWindowState.Maximized;
            this.Show();
        }
        #endregion

        #region "关闭界面"
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which reports the form to Native when navigation is
            // enabled.
            this.Close();
        }
        #endregion

        /// <summary>
        /// Cached by SetAll_双缓存 and reused by SearchControl, so SearchControl works only after the
        /// cache is filled.
        /// </summary>
        private PropertyInfo _PropertyInfo;

        #region "开启双缓存"
        protected void SetAll_双缓存()
        {
            this.DoubleBuffered = true;
            // UserPaint together with AllPaintingInWmPaint makes the form do all its painting in
            // WM_PAINT, with no separate background erase, which cuts flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this._PropertyInfo = this.GetType().GetProperty(MF.GetString(6806), BindingFlags.Instance | BindingFlags.NonPublic);
            // The property's name is a hidden string (it reads "" here): with no such property there is nothing to set.
            if (this._PropertyInfo == null) return;
            // The property is set on every nested control, not only on direct children. The
            // recursion continues through SearchControl.
            foreach (Control control in this.Controls)
            {
                this._PropertyInfo.SetValue(control, true, null);
                if (control.HasChildren)
                {
                    this.SearchControl(control);
                }
            }
        }
        /// <summary>
        /// Walks one control's children depth first and recurses into any child that has children
        /// of its own.
        /// </summary>
        private void SearchControl(Control Ctrl)
        {
            foreach (Control control in Ctrl.Controls)
            {
                this._PropertyInfo.SetValue(control, true, null);
                if (control.HasChildren)
                {
                    this.SearchControl(control);
                }
            }
        }
        #endregion

        //双击弹出调试窗口

        #region "双击调试"
        private void lb_Caption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The debug popup opens only on a right-button double click inside the top-left 10x10
            // pixels of the caption. It also requires the flag to equal 2.
            if (e.X < 10 && e.Y < 10 && e.Button == MouseButtons.Right)
            {
                if (global_Set.int_SQL执行标记 == 2)
                {
                    // The popup receives the full type name of the derived form, not of
                    // FrmBaseFrame.
                    Frm_调试信息 frm = new Frm_调试信息(this.GetType().FullName);
                    frm.Show();
                }
            }
        }
        #endregion

        #region "2017-12-5 导航菜单"
        /// <summary>
        /// Set when a menu item starts a navigation; it holds the same instance that
        /// Native.getInstance returns.
        /// </summary>
        private Native native;
        private void FrmBaseFrame_Shown(object sender, EventArgs e)
        {
            this.FrmBaseFrame_Shown_导航();
        }

        private void FrmBaseFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.FrmBaseFrame_FormClosed_导航();
        }
        private void btn_导航_Click(object sender, EventArgs e)
        {
            // The button text doubles as state. The idle text opens the menu below the button. Any
            // other text means a navigation is running, so it is reset and the navigation is
            // stopped.
            if (this.btn_导航.Text == MF.GetString(6838))
            {
                this.MenuMain_导航.Show(this.btn_导航, 0, this.btn_导航.Height);
                return;
            }
            this.btn_导航.Text = MF.GetString(6838);
            // Stop is called on the shared instance, not on the native field, so it works even if
            // no item was clicked in this form.
            Native.getInstance().stop();
        }
        /// <summary>
        /// Bound to the Ctrl+E hotkey. It does anything only in confirm-menu mode, where it passes
        /// the focused control to the builder.
        /// </summary>
        private void set_当前控件()
        {
            if (NativeConfig.is_确定菜单)
            {
                FrmD_NativeBuilder.getInsance().setFoucus(NativeConfig.GetFocusedControl());
            }
        }
        /// <summary>
        /// Bound to the Ctrl+O hotkey and also called from the Shown handler. Any exception is
        /// shown in a message box instead of leaving the handler.
        /// </summary>
        private void show_导航编辑()
        {
            try
            {
                Control control = null;
                string str_窗体类型;
                string str_窗体标题;
                // In confirm-menu mode the form saved earlier is reused. Otherwise the focused
                // control's form is captured here and stored in NativeConfig, so later calls can
                // find it.
                if (NativeConfig.is_确定菜单)
                {
                    control = NativeConfig.currentFormControl;
                    str_窗体类型 = NativeConfig.moudle_type;
                    str_窗体标题 = NativeConfig.moudle_formTitle;
                }
                else
                {
                    Control focused = NativeConfig.GetFocusedControl();
                    // Nothing is focused, so there is no form to edit. The user is told and
                    // nothing opens.
                    if (focused == null)
                    {
                        MessageBox.Show(MF.GetString(6844));
                        return;
                    }
                    control = focused.FindForm();
                    str_窗体类型 = control.GetType().ToString();
                    str_窗体标题 = NativeConfig.getFormTitle(control);
                    NativeConfig.moudle_type = str_窗体类型;
                    NativeConfig.moudle_formTitle = str_窗体标题;
                    NativeConfig.currentFormControl = control;
                }
                FrmD_NativeBuilder frmD_NativeBuilder = FrmD_NativeBuilder.getInstance(str_窗体标题, str_窗体类型, control);
                // TopMost keeps the builder above other windows while the user works in the edited
                // form.
                frmD_NativeBuilder.TopMost = true;
                frmD_NativeBuilder.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs from the constructor. When navigation is disabled, no hotkeys are registered, so
        /// WM_HOTKEY never reaches WndProc.
        /// </summary>
        private void load_配置文件()
        {
            if (!NativeConfig.is_启用)
            {
                return;
            }
            // KeyPreview is enabled only when a builder instance already exists.
            if (FrmD_NativeBuilder.getInsance() != null)
            {
                this.KeyPreview = true;
            }
            // The ids 100 and 110 must match the ones checked in ProcessHotkey.
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.O, 100);
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.E, 110);
            // The configuration is loaded each time a base form is constructed with navigation
            // enabled.
            NativeConfig.Load_配置文件();
        }
        private void ProcessHotkey(Message m)
        {
            IntPtr wParam = m.WParam;
            // For WM_HOTKEY, wParam holds the id given when the hotkey was registered.
            int id = DataType.strToInt(wParam.ToString());
            if (id == 100)
            {
                this.show_导航编辑();
                return;
            }
            // Any other id is ignored.
            if (id == 110)
            {
                this.set_当前控件();
            }
        }
        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;
            // Message 17 is WM_QUERYENDSESSION. Answering 1 agrees to end the session without
            // passing the message to the base handler.
            if (msg == 17)
            {
                m.Result = (IntPtr)1;
                return;
            }
            // Message 786 is WM_HOTKEY. It is consumed here and not forwarded.
            if (msg == 786)
            {
                this.ProcessHotkey(m);
                return;
            }
            base.WndProc(ref m);
        }

        private void FrmBaseFrame_FormClosed_导航()
        {
            if (!NativeConfig.is_启用)
            {
                return;
            }
            // The focus at close time decides which form is reported to Native. When no control
            // has focus, nothing is reported.
            Control control = NativeConfig.GetFocusedControl();
            if (control != null)
            {
                Native.getInstance().set_突然关闭窗口(control.FindForm());
            }
        }
        private void FrmBaseFrame_Shown_导航()
        {
            if (!NativeConfig.is_启用)
            {
                return;
            }
            NativeConfig.getFormTitle(this);
            Control control = NativeConfig.getCurrentForm(this.btn_Close);
            if (control != null)
            {
                // The key selects this form's menu set. A form without one keeps the button and
                // its panel hidden.
                string menuKey = NativeConfig.getKey(control);
                if (NativeConfig.getInstance().isHaveMenu(menuKey))
                {
                    this.panel_基类布局1.Visible = true;
                    this.btn_导航.Visible = true;
                    // Clearing the items also removes the designer separator. The menu then holds
                    // only the items for this form's key, rebuilt each time the form is shown.
                    this.MenuMain_导航.Items.Clear();
                    List<string> menutItems = NativeConfig.getInstance().getMenutItems(menuKey);
                    foreach (string s in menutItems)
                    {
                        ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
                        toolStripMenuItem.Name = s;
                        toolStripMenuItem.Text = s;
                        // All items share one handler, which starts the navigation named by the
                        // item's text.
                        toolStripMenuItem.Click += new EventHandler(toolStripMenuItem2_Click);
                        this.MenuMain_导航.Items.Add(toolStripMenuItem);
                    }
                }
            }
            // Tracking starts for every shown form while navigation is enabled, even when the form
            // has no menu.
            Native.getInstance().startNewForm(NativeConfig.getKey(NativeConfig.getCurrentForm(this.btn_Close)), NativeConfig.getFormTitle(this), NativeConfig.getCurrentForm(this.btn_Close));
            if (!NativeConfig.is_确定菜单)
            {
                return;
            }
            // The four types are resolved from metadata tokens in this assembly's module. They are
            // compared by exact type, so a subclass of one of them still opens the editor.
            Module module = typeof(FrmBaseFrame).Module;
            Type type = this.GetType();
            // These four form types never open the navigation editor automatically.
            if (type != module.ResolveType(0x0200002F)
                && type != module.ResolveType(0x02000026)
                && type != module.ResolveType(0x0200002E)
                && type != module.ResolveType(0x0200001C))
            {
                this.show_导航编辑();
            }
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // This handler is attached only to the items built in FrmBaseFrame_Shown_导航, so the
            // cast holds.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            this.native = Native.getInstance();
            // The callback is assigned before start, so the button text can be restored when the
            // navigation finishes.
            this.native.callBack = new finishCallBack(this.finishCallBack);
            // item.Text is the entry string taken from getMenutItems when the menu was built.
            this.native.start(NativeConfig.getKey(NativeConfig.getCurrentForm(this.btn_Close)), item.Text, NativeConfig.getCurrentForm(this.btn_Close));
            // The new text marks the navigation as running. btn_导航_Click reads it to decide
            // between stopping and showing the menu.
            this.btn_导航.Text = MF.GetString(6864);
        }
        /// <summary>
        /// This restores the idle text, so the next click opens the menu again.
        /// </summary>
        public void finishCallBack()
        {
            // This is the same idle text that the designer sets and btn_导航_Click compares against,
            // so the comparison matches again.
            this.btn_导航.Text = MF.GetString(6838);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates components and registers the context menu with it, so
            // disposing it also releases the menu.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MenuMain_导航 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstrip_导航菜单 = new System.Windows.Forms.ToolStripSeparator();
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.panel_基类布局1 = new System.Windows.Forms.Panel();
            this.btn_导航 = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局6 = new System.Windows.Forms.Panel();
            this.panel_基类布局3 = new System.Windows.Forms.Panel();
            this.panel_Close = new System.Windows.Forms.Panel();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局5 = new System.Windows.Forms.Panel();
            this.panel_基类布局4 = new System.Windows.Forms.Panel();
            this.panel_基类布局2 = new System.Windows.Forms.Panel();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.MenuMain_导航.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_基类布局1.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuMain_导航
            // 
            this.MenuMain_导航.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstrip_导航菜单});
            this.MenuMain_导航.Name = MF.GetString(6872);
            this.MenuMain_导航.Size = new System.Drawing.Size(61, 10);
            // 
            // toolstrip_导航菜单
            // 
            this.toolstrip_导航菜单.Name = MF.GetString(6910);
            this.toolstrip_导航菜单.Size = new System.Drawing.Size(57, 6);
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.LeftToRight;
            this.balloonTipBase.DefaultBalloonWidth = 200;
            this.balloonTipBase.ShowBalloonOnFocus = true;
            this.balloonTipBase.ShowCloseButton = false;
            // 
            // panel_Top
            // 
            this.panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Top.Controls.Add(this.panel_基类布局1);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = MF.GetString(6942);
            this.panel_Top.Size = new System.Drawing.Size(547, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.TabIndex = 10;
            // 
            // panel_基类布局1
            // 
            this.panel_基类布局1.Controls.Add(this.btn_导航);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局6);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局3);
            this.panel_基类布局1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局1.Location = new System.Drawing.Point(423, 0);
            this.panel_基类布局1.Name = MF.GetString(6964);
            this.panel_基类布局1.Size = new System.Drawing.Size(34, 40);
            this.panel_基类布局1.TabIndex = 9;
            this.panel_基类布局1.Visible = false;
            // 
            // btn_导航
            // 
            this.btn_导航.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导航.ContextMenuStrip = this.MenuMain_导航;
            this.btn_导航.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_导航.Location = new System.Drawing.Point(0, 9);
            this.btn_导航.Name = MF.GetString(6990);
            this.btn_导航.Size = new System.Drawing.Size(34, 26);
            this.btn_导航.TabIndex = 8;
            this.btn_导航.Text = MF.GetString(6838);
            this.btn_导航.Visible = false;
            this.btn_导航.Click += new System.EventHandler(this.btn_导航_Click);
            // 
            // panel_基类布局6
            // 
            this.panel_基类布局6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局6.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局6.Name = MF.GetString(7006);
            this.panel_基类布局6.Size = new System.Drawing.Size(34, 5);
            this.panel_基类布局6.TabIndex = 2;
            // 
            // panel_基类布局3
            // 
            this.panel_基类布局3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局3.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局3.Name = MF.GetString(7032);
            this.panel_基类布局3.Size = new System.Drawing.Size(34, 9);
            this.panel_基类布局3.TabIndex = 1;
            // 
            // panel_Close
            // 
            this.panel_Close.BackColor = System.Drawing.Color.Transparent;
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Controls.Add(this.panel_基类布局5);
            this.panel_Close.Controls.Add(this.panel_基类布局4);
            this.panel_Close.Controls.Add(this.panel_基类布局2);
            this.panel_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Close.Location = new System.Drawing.Point(457, 0);
            this.panel_Close.Name = MF.GetString(7058);
            this.panel_Close.Size = new System.Drawing.Size(90, 40);
            this.panel_Close.TabIndex = 8;
            // 
            // btn_Close
            // 
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Close.Location = new System.Drawing.Point(0, 9);
            this.btn_Close.Name = MF.GetString(7084);
            this.btn_Close.Size = new System.Drawing.Size(82, 26);
            this.btn_Close.TabIndex = 7;
            this.btn_Close.Text = MF.GetString(7106);
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_基类布局5
            // 
            this.panel_基类布局5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局5.Location = new System.Drawing.Point(82, 9);
            this.panel_基类布局5.Name = MF.GetString(7120);
            this.panel_基类布局5.Size = new System.Drawing.Size(8, 26);
            this.panel_基类布局5.TabIndex = 2;
            // 
            // panel_基类布局4
            // 
            this.panel_基类布局4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局4.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局4.Name = MF.GetString(7146);
            this.panel_基类布局4.Size = new System.Drawing.Size(90, 5);
            this.panel_基类布局4.TabIndex = 1;
            // 
            // panel_基类布局2
            // 
            this.panel_基类布局2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局2.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局2.Name = MF.GetString(7172);
            this.panel_基类布局2.Size = new System.Drawing.Size(90, 9);
            this.panel_基类布局2.TabIndex = 0;
            // 
            // lb_Caption
            // 
            this.lb_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lb_Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Caption.Font = new System.Drawing.Font(MF.GetString(7198), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Location = new System.Drawing.Point(0, 0);
            this.lb_Caption.Name = MF.GetString(396);
            this.lb_Caption.Size = new System.Drawing.Size(547, 40);
            this.lb_Caption.TabIndex = 0;
            this.lb_Caption.Text = MF.GetString(7206);
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Caption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDoubleClick);
            // 
            // panel_Main
            // 
            this.panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 40);
            this.panel_Main.Name = MF.GetString(7220);
            this.panel_Main.Size = new System.Drawing.Size(547, 234);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 11;
            // 
            // FrmBaseFrame
            // 
            this.ClientSize = new System.Drawing.Size(547, 274);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font(MF.GetString(7244), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = MF.GetString(7252);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = MF.GetString(7252);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBaseFrame_FormClosed);
            this.Shown += new System.EventHandler(this.FrmBaseFrame_Shown);
            this.MenuMain_导航.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_基类布局1.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns the context menu and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its items are cleared and refilled each time the form is shown with a menu for its key.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuMain_导航;
        /// <summary>
        /// Removed from the menu the first time its items are rebuilt.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolstrip_导航菜单;
        protected DevComponents.DotNetBar.BalloonTip balloonTipBase;
        protected DevComponents.DotNetBar.PanelEx panel_Top;
        protected System.Windows.Forms.Panel panel_Close;
        /// <summary>
        /// Its Text is read and written as navigation state, so a derived form that changes the
        /// text also changes what a click does.
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX btn_导航;
        protected DevComponents.DotNetBar.ButtonX btn_Close;
        /// <summary>
        /// Public, so code outside the form can set the header text. A right-button double click in
        /// its corner may open the debug popup.
        /// </summary>
        public System.Windows.Forms.Label lb_Caption;
        /// <summary>
        /// Docked to fill the area below the 40-pixel header.
        /// </summary>
        protected DevComponents.DotNetBar.PanelEx panel_Main;
        /// <summary>
        /// Hidden by default and shown together with btn_导航 when the form's key has a menu.
        /// </summary>
        private System.Windows.Forms.Panel panel_基类布局1;
        private System.Windows.Forms.Panel panel_基类布局2;
        private System.Windows.Forms.Panel panel_基类布局6;
        private System.Windows.Forms.Panel panel_基类布局3;
        private System.Windows.Forms.Panel panel_基类布局5;
        private System.Windows.Forms.Panel panel_基类布局4;

        #endregion
    }
}
