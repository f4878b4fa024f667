/*
 * Shows a small borderless, topmost, initially invisible window that moves across the screen
 * between points taken from shared controls in Frame.global_Set, optionally shrinking and fading
 * as it goes. On Load, InitContent uses _ActionKind to pick a motion, speed, colour and start and
 * end points, then places the window at the start. PlayAction then starts tim_Action, whose ticks
 * move the window through ChangeFormPosition and resize it through ChangeFormSize until the step
 * count for _Speed is reached, after which the window hides itself. _CurNum and _CurNum2 are step
 * counters shared by the tick handler and both helpers. A close is refused while playing;
 * otherwise each pair in _lst_ActionType and _lst_ShowText is passed to CommonFunction.PlayAction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;

namespace Common
{
    public partial class Frm_ActionForm : Form
    {
        #region 变量定义
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tim_Action;
        public System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.Panel panel_Pic;
        private System.Windows.Forms.Timer tim_Trans;

        public double _StartX;        //动画显示的位置坐标(在屏幕的位置)//
        public double _StartY;        //动画显示的位置坐标(在屏幕的位置)//
        public double _EndX;          //动画显示的位置坐标(在屏幕的位置)//
        public double _EndY;          //动画显示的位置坐标(在屏幕的位置)//
        public bool _Zoom;            //是否放大显示//
        public bool _Opacity;         //是否透明显示//
        public int _Speed;            //模拟速度(1-3)//
        public Control _EndCtrl;      //移动结束的位置控件//
        public Control _StartCtrl;    //移动开始的位置控件//
        public string _ActionKind;    //动画类型//

        public List<string> _lst_ActionType;   //显示动画类型//
        public List<string> _lst_ShowText;     //显示文本内容//
        /// <summary>
        /// Indexed by _Speed - 1, so _Speed must be 1, 2 or 3. The chosen value is the number of
        /// ticks a motion lasts; for example, _Speed 3 gives 30 ticks of the 10 ms tim_Action.
        /// </summary>
        int[] _ChangeValue = new int[] { 10, 20, 30 };   //动画步数分10,20,30三种//

        //动画属性//
        bool _Play = false;      //是否播放//
        double _StartW;
        double _StartH;
        double _StartO;
        int _EndW;
        int _EndH;
        int _EndO;
        /// <summary>
        /// Counts motion steps from 0 up to the step count. ChangeFormPosition advances it and ends
        /// play when it reaches the count.
        /// </summary>
        int _CurNum;      //当前动画值//
        /// <summary>
        /// Radius in pixels of the circular path used by the Left motion.
        /// </summary>
        int _ActionR = 30;
        string _ActionType = "";    //平移,Left,Right//
        string _ChangeType = "";    //无,变大,变小//
        /// <summary>
        /// Counts ticks after the halfway step and drives both the fade and the width change.
        /// </summary>
        int _CurNum2;     //当前动画值2//
        #endregion


        //清除引用的所有资源//
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Frm_ActionForm()
        {
            InitializeComponent();
        }

        //初始化动画模拟界面//
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.panel_Pic = new System.Windows.Forms.Panel();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.tim_Trans = new System.Windows.Forms.Timer(this.components);
            this.panel_Pic.SuspendLayout();
            this.SuspendLayout();
            //
            // tim_Action
            //
            this.tim_Action.Interval = 10;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            //
            // panel_Pic
            //
            this.panel_Pic.BackColor = System.Drawing.Color.Transparent;
            this.panel_Pic.BackgroundImage = global::Common.Properties.Resources.库存增加;
            this.panel_Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Pic.Controls.Add(this.lb_提示);
            this.panel_Pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Pic.Location = new System.Drawing.Point(0, 0);
            this.panel_Pic.Name = "panel_Pic";
            this.panel_Pic.Size = new System.Drawing.Size(159, 80);
            this.panel_Pic.TabIndex = 1;
            //
            // lb_提示
            //
            this.lb_提示.BackColor = System.Drawing.Color.Transparent;
            this.lb_提示.Font = new System.Drawing.Font("新宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.Color.White;
            this.lb_提示.Location = new System.Drawing.Point(0, 22);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(156, 36);
            this.lb_提示.TabIndex = 0;
            this.lb_提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tim_Trans
            //
            this.tim_Trans.Interval = 5;
            this.tim_Trans.Tick += new System.EventHandler(this.tim_Trans_Tick);
            //
            // Frm_ActionForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(159, 80);
            this.Controls.Add(this.panel_Pic);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_ActionForm";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Frm_ActionForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ActionForm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ActionForm_Load);
            this.panel_Pic.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        //加载动画//
        private void Frm_ActionForm_Load(object sender, EventArgs e)
        {
            // Positions are computed here because InitContent needs this.Width and this.Height to
            // center the window on controls.
            InitContent();
        }

        //--------------------------------下面为动画实现事项------------------//
        #region 动画相关

        //初始化动画信息//
        void InitContent()
        {
            // Each case fixes speed, motion, fade and colour for one kind. An unmatched kind
            // changes nothing, so the public fields the caller set are used as they are.
            switch (_ActionKind)
            {
                case "出库减少":
                    #region 出库减少

                    _Speed = 3;
                    _Zoom = true;
                    _ActionType = "Right";
                    _ChangeType = "变大";
                    _EndCtrl = Frame.global_Set.Ctrl_库存;
                    // Start X centers the window horizontally on the target control, and start Y
                    // is 150 px below that control's top edge, so the motion runs up to the
                    // control.
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;		//动画显示的位置坐标(在屏幕的位置)//
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = CommonBiz.GetImageResource("出库减少");
                    #endregion
                    break;
                case "出库混淆模型":
                    #region 出库混淆模型

                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "平移";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_库存;
                    // End X equals the start X computed later from the same control at the null
                    // check below, so in these 平移 kinds the window moves only vertically, down to
                    // 150 px below the control's top.
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;		//动画显示的位置坐标(在屏幕的位置)//
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = CommonBiz.GetImageResource("出库减少");
                    #endregion
                    break;
                case "库存混淆模型":
                    #region 库存混淆模型

                    // No speed or position is set here. The start comes from the control's center
                    // and the Left motion circles from there, so _Speed must already be 1–3.
                    _Opacity = true;
                    _ActionType = "Left";
                    _StartCtrl = Frame.global_Set.Ctrl_库存;
                    #endregion
                    break;
                case "现金增加混淆模型":
                    #region 现金增加混淆模型

                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "Right";
                    _EndCtrl = Frame.global_Set.Ctrl_现金;
                    // The window starts 150 px below the control's top, centered on it. With no
                    // background image, the end Y below subtracts half the height, so the window's
                    // middle lands on the control's middle.
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;		//动画显示的位置坐标(在屏幕的位置)//
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    #endregion
                    break;
                case "现金混淆模型":
                    #region 现金混淆模型

                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "平移";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_现金;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;		//动画显示的位置坐标(在屏幕的位置)//
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    #endregion
                    break;
                case "应收增加混淆模型":
                    #region 应收增加混淆模型

                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "Right";
                    _EndCtrl = Frame.global_Set.Ctrl_应收;
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;		//动画显示的位置坐标(在屏幕的位置)//
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    #endregion
                    break;
                case "应收混淆模型":
                    #region 应收混淆模型

                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "平移";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_应收;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;		//动画显示的位置坐标(在屏幕的位置)//
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    #endregion
                    break;
                case "应付增加混淆模型":
                    #region 应付增加混淆模型

                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "Right";
                    _EndCtrl = Frame.global_Set.Ctrl_应付;
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;		//动画显示的位置坐标(在屏幕的位置)//
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    #endregion
                    break;
                case "应付混淆模型":
                    #region 应付混淆模型

                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "平移";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_应付;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;		//动画显示的位置坐标(在屏幕的位置)//
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    #endregion
                    break;
            }

            // Centers the window on the start control, overriding any start position the caller
            // set.
            if (_StartCtrl != null)
            {
                _StartX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;		//动画显示的位置坐标(在屏幕的位置)//
                _StartY = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).Y - this.Height / 2;		//动画显示的位置坐标(在屏幕的位置)//
            }
            if (_EndCtrl != null)
            {
                // End X is the control's center without subtracting half the width, because the
                // Right motion moves the window's center, not its left edge, to this point.
                _EndX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X;		//动画显示的位置坐标(在屏幕的位置)//
                // With a background image the window's top edge ends at the control's center;
                // without one, its middle does.
                if (panel_Pic.BackgroundImage == null)
                    _EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y - this.Height / 2;		//动画显示的位置坐标(在屏幕的位置)//
                else
                    _EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y;		//动画显示的位置坐标(在屏幕的位置)//
            }

            this.Left = (int)_StartX;
            this.Top = (int)_StartY;
            // The initial size is kept for the shrink formula and the aspect ratio. _StartO of 1
            // is the full opacity the fade counts down from.
            _StartW = this.Width;
            _StartH = this.Height;
            _StartO = 1;
        }

        //窗体关闭时引发//
        private void Frm_ActionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the motion runs the close is cancelled, so the window stays until the tick
            // handler hides it.
            if (_Play)
            {
                e.Cancel = true; return;
            }
            int i = 0;
            try
            {
                // Each action kind is paired by index with a text. A null list or a shorter
                // _lst_ShowText throws, and the empty catch silently ends the chain, skipping the
                // rest.
                if (_lst_ActionType.Count <= 0) return;

                while (i < _lst_ActionType.Count)
                {
                    CommonFunction.PlayAction(_lst_ActionType[i], _lst_ShowText[i]);
                    i++;
                }
            }
            catch
            { }
        }

        //开始显示动画相关//
        public void PlayAction()
        {
            // The shared interaction object is given the kind before the on-screen motion starts.
            global_Set.IInteraction.ShowAction(_ActionKind);//显示三维动画交互//
            _Play = true;
            // Resetting _CurNum restarts the motion from step 0.
            _CurNum = 0;
            tim_Action.Start();
        }

        //动画定时//
        private void tim_Action_Tick(object sender, EventArgs e)
        {
            if (_Play)
            {
                ChangeFormPosition();
                if (_Zoom)
                    ChangeFormSize();
                // Fading starts only after the halfway step. With 30 steps it holds from _CurNum
                // 16, already advanced by ChangeFormPosition, and Opacity = 1 - _CurNum2/15 goes
                // 1, 0.93, and so on. On the tick that ends play _CurNum2 is 15, giving 0.
                if (_Opacity && _CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    this.Opacity = (_StartO - (_CurNum2 * _StartO) / (_ChangeValue[_Speed - 1]) * 2);//渐渐消失//
                    _CurNum2++;
                }
            }
            else
            {
                // ChangeFormPosition cleared _Play on the previous tick, so the timer stops and
                // the window is hidden, not closed, one tick after the last move.
                _Play = false;
                tim_Action.Stop();
                this.Visible = false;
            }
            // Processes pending messages so the new position, size and opacity are painted before
            // the next tick.
            Application.DoEvents();
        }

        //动画中位置变化//
        private void ChangeFormPosition()
        {
            // All three motions split the path into _ChangeValue[_Speed - 1] steps and clear _Play
            // once _CurNum reaches that count, which ends the animation.
            if (_ActionType == "平移")
            {
                if (_CurNum < _ChangeValue[_Speed - 1])
                {
                    // The X offset is subtracted and the Y offset added. Since InitContent gives
                    // 平移 kinds equal start and end X, only Top changes; for example, start Y 90,
                    // end Y 250 and 30 steps move Top about 5.3 px per tick.
                    this.Left = (int)(_StartX - (_CurNum * (_EndX - _StartX)) / _ChangeValue[_Speed - 1]);
                    this.Top = (int)(_StartY + (_CurNum * (_EndY - _StartY)) / _ChangeValue[_Speed - 1]);
                    _CurNum += 1;
                }
                else
                {
                    _Play = false;
                }
            }
            else if (_ActionType == "Left")
            {
                if (_CurNum < _ChangeValue[_Speed - 1])
                {
                    // The angle steps by 360/steps degrees, which is 12° for 30 steps, using
                    // integer division. The window traces a circle of radius _ActionR below the
                    // start: at 90° Left is 30 px left of the start, at 180° Top is 60 px below
                    // it, and by the last step it nears the start again.
                    this.Left = (int)(_StartX - Math.Sin((_CurNum * 360 / _ChangeValue[_Speed - 1]) * Math.PI / 180) * _ActionR);
                    this.Top = (int)(_StartY + _ActionR - Math.Cos((_CurNum * 360 / _ChangeValue[_Speed - 1]) * Math.PI / 180) * _ActionR);
                    Console.WriteLine(this.Left + "-----------------" + this.Top);
                    _CurNum += 1;
                }
                else
                {
                    _Play = false;
                }
            }
            else if (_ActionType == "Right")
            {
                if (_CurNum < _ChangeValue[_Speed - 1])
                {
                    // The center uses the current Width, which ChangeFormSize may have shrunk on
                    // the previous tick. Half the width is then taken back off, so the window's
                    // middle moves toward _EndX.
                    double centerX = _StartX + this.Width / 2.0;
                    this.Left = (int)(centerX + _CurNum * (_EndX - centerX) / _ChangeValue[_Speed - 1]) - (int)(this.Width / 2.0);
                    // Top moves linearly, for example from 150 px below the control's top up
                    // toward its center.
                    this.Top = (int)(_StartY + _CurNum * (_EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum += 1;
                }
                else
                {
                    _Play = false;
                }
            }
        }

        //动画中大小变化//
        private void ChangeFormSize()
        {
            // This branch narrows the window after the halfway step using Width = _StartW -
            // _CurNum2*_StartW/steps*2; for example, 159 px with 30 steps and _CurNum2 5 gives
            // 106.
            if (_ChangeType == "变大")
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    this.Width = (int)(_StartW - (_CurNum2 * _StartW) / (_ChangeValue[_Speed - 1]) * 2);
                    _CurNum2++;
                }
                // Height follows Width at the starting aspect ratio on every call; for example,
                // width 106 gives 106*80/159, about 53.
                this.Height = (int)(this.Width * _StartH / _StartW);
            }
            else if (_ChangeType == "变小")
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    // Widens the window by a share of _EndW, using the same halfway rule and
                    // counter.
                    this.Width = (int)(_StartW + (_CurNum2 * _EndW) / (_ChangeValue[_Speed - 1]) * 2);
                    _CurNum2++;
                }
                this.Height = (int)(this.Width * _StartH / _StartW);
            }
        }
        #endregion


        //--------------------------------下面为界面切换（从一个界面成渐渐打开或渐渐关闭）------------------//
        #region 界面打开关闭动画相关

        //界面渐渐出现/消失动画定时//
        private void tim_Trans_Tick(object sender, EventArgs e)
        {
            // Opacity rises by 0.5 per 5 ms tick, so starting from 0 the window is fully shown
            // after two ticks and the timer stops on the third.
            if (this.Opacity >= 1)
            {
                tim_Trans.Stop();

                return;
            }
            this.Opacity = (this.Opacity + 0.5);
        }

        #endregion
    }




}
