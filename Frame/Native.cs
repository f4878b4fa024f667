/*
 * Runs a timed, step-by-step guided walkthrough over WinForms screens, with the shared instance
 * handed out by getInstance. start loads the NativeVo steps for a key and title from NativeConfig,
 * indexes every named control under the given root, and starts a timer. Each tick runs one step
 * through showtoFrame: it finds the step's control, may write a value, shows a balloon tip, may
 * click a button, then advances. When a click opens another form, startNewForm adds that form's
 * controls to the same lookup so later steps can reach them. stop and set_突然关闭窗口 set isStop, and
 * the next tick reports the end through callBack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// Native应用导航的单实例类。
    /// 其余地方使用此类对象时需使用工厂方法获取，请注意。
    /// </summary>
    public class Native
    {
        
        /// <summary>
        /// Native对象
        /// 在getInstance()中实例化
        /// </summary>
        static Native native;

        /// <summary>
        /// 气泡Tip对象
        /// </summary>
        BalloonTip balloonTip;
        /// <summary>
        /// 定时器
        /// </summary>
        Timer timer;
        /// <summary>
        /// Native的key
        /// </summary>
        string key;
        /// <summary>
        /// Native的title
        /// </summary>
        string title;

        /// <summary>
        /// 控件集合
        /// </summary>
        Dictionary<String, Control> control_dictionary;

        /// <summary>
        /// 动作节点集
        /// </summary>
        List<NativeVo> nativeVoList;

        /// <summary>
        /// 动作节点集大小
        /// </summary>
        int stepCount;

        /// <summary>
        /// 当前是第几个动作
        /// </summary>
        int stepIndex;

        /// <summary>
        /// finish回调
        /// </summary>
        public finishCallBack callBack;

        /// <summary>
        /// 中断标识
        /// </summary>
        bool isStop = false;


        /// <summary>
        /// 私有化构造器
        /// </summary>
        private Native()
        {
            // One tip component is made per instance and reused for every step's balloon.
            balloonTip = new BalloonTip();//设置气泡Tip组件
            balloonTip.AntiAlias = true;
            balloonTip.InitialDelay = 100;
            balloonTip.ShowCloseButton = false;

            // start clears this lookup, but startNewForm only adds to it, so controls of every
            // form opened during one walkthrough stay reachable.
            control_dictionary = new Dictionary<String, Control>();//重新实例化集合
            nativeVoList = new List<NativeVo>();

        }

        /// <summary>
        /// 工厂方法，获取Native实例
        /// </summary>
        /// <returns></returns>
        public static Native getInstance()
        {
            // The first call creates the shared object; later calls return it until getReInstance
            // replaces it or the last timer tick sets it to null.
            if (native == null)
                native = new Native();
            return native;
        }


        /// <summary>
        /// 工厂方法，重新实例化Native实例
        /// </summary>
        /// <returns></returns>
        public static Native getReInstance()
        {
            // Always builds a fresh object with empty collections and no timer, and makes it the
            // one getInstance returns.
            native = new Native();
            return native;
        }


        /// <summary>
        /// 当前动作所在窗体突然关闭时，中断导航
        /// </summary>
        /// <param name="formControl"></param>
        public void set_突然关闭窗口(Control formControl)
        {
            // An empty lookup means nothing has been loaded on this instance, so the call is
            // ignored.
            if (control_dictionary.Count == 0)
                return;

            // Only the pending step is checked: the closed form stops the walkthrough only if its
            // full runtime type name equals that step's type.
            if (stepIndex < stepCount)
            {
                NativeVo tempNativeVo = nativeVoList[stepIndex];
                if (formControl.GetType().ToString() == tempNativeVo.type)
                    stop();
            }

        }


        /// <summary>
        /// 设置中断标识，并由定时器调用finish回调
        /// </summary>
        public void stop()
        {
            // Starting the timer lets the next tick deliver callBack, since that tick sees the
            // isStop flag set just below.
            if (timer != null)
                timer.Start();
            isStop = true;
        }



        /// <summary>
        /// 新窗体打开时，如与当前动作节点匹配，则重新加载控件并继续定时器
        /// </summary>
        /// <param name="newFormKey"></param>
        /// <param name="title"></param>
        /// <param name="control"></param>
        public void startNewForm(string newFormKey, string title, Control control)
        {
            // Ignored when nothing is loaded or every step has already run.
            if (control_dictionary.Count == 0 || stepIndex >= stepCount)
                return;

            NativeVo tempNativeVo = nativeVoList[stepIndex];
            // The form key must equal the pending step's "type_formTitle", e.g. type
            // "App.EditForm" and title "Edit" match only "App.EditForm_Edit".
            if (tempNativeVo.type + "_" + tempNativeVo.formTitle != newFormKey)
                return;

            // key must change before loading, because load_AllControl prefixes each control name
            // with it, giving keys like "App.EditForm_Edit_txtName" that showtoFrame can build
            // from a step.
            key = newFormKey;//主动切换
            this.title = title;

            load_AllControl(control);

            // A stopped walkthrough still gets its controls loaded, but the timer is left as stop
            // set it.
            if (isStop)
                return;

            timer.Start();

        }


        /// <summary>
        /// 开始导航：获取动作节点，加载控件，并启动定时器
        /// </summary>
        /// <param name="key"></param>
        /// <param name="title"></param>
        /// <param name="control"></param>
        public void start(string key, string title, Control control)
        {

            this.key = key;
            this.title = title;

            //完成节点初始化工作
            nativeVoList = NativeConfig.getInstance().getNativeVoList(key, title);

            // Controls from an earlier run are dropped so they cannot match the new steps.
            control_dictionary.Clear();

            load_AllControl(control);

            // Any earlier timer is halted before a new one, with its own Tick handler, replaces
            // it.
            if (timer != null)
                timer.Stop();
            isStop = false;
            timer = getTimer();
            // The walkthrough ends when stepIndex reaches this count; the first step runs after
            // getTimer's 1000 ms.
            stepCount = nativeVoList.Count;
            stepIndex = 0;

            timer.Start();

        }



        ///利用设置的动作节点，执行相应界面机械动作
        private void showtoFrame(NativeVo nativeVo)
        {
            try
            {
                // Builds "type_formTitle_contrlName", which matches load_AllControl's key + "_" +
                // Name when key is "type_formTitle".
                String[] target_controlPath = new String[5];
                target_controlPath[0] = nativeVo.type;
                target_controlPath[1] = "_";
                target_controlPath[2] = nativeVo.formTitle;
                target_controlPath[3] = "_";
                target_controlPath[4] = nativeVo.contrlName;

                string target_control = string.Concat(target_controlPath);

                Control target_Control = this.getControl(target_control);
                // An unloaded control returns before stepIndex advances, so the next tick retries
                // the same step; this is how a step waits for a form that is still opening.
                if (target_Control == null)
                    return;

                // A value is written only when both property and value are non-empty; the property
                // text is passed on, but setValue chooses its action by control type alone.
                if (nativeVo.setValue_property != "" && nativeVo.setValue_value != "")
                {
                    string property = nativeVo.setValue_property;
                    var value = nativeVo.setValue_value;

                    //@如果是DataGridView
                    if (target_Control.GetType() == typeof(System.Windows.Forms.DataGridView))
                        setValue(target_Control, property, nativeVo.colName, value);
                    else
                        setValue(target_Control, property, value);
                }

                if (nativeVo.description_showMessage != "")
                {
                    if (target_Control.GetType() == typeof(System.Windows.Forms.DataGridView))
                        showTip(target_Control, nativeVo.description_showMessage, nativeVo.colName);
                    else
                        showTip(target_Control, nativeVo.description_showMessage);
                }

                // The step's show time becomes the delay before the next tick; Timer.Interval
                // throws for values below 1, which the catch turns into a stop.
                timer.Interval = nativeVo.description_showTime;

                // Advanced before the click, so a form opened by the click already sees the
                // following step as pending in startNewForm.
                stepIndex += 1;//设置到下一个执行步骤

                if (nativeVo.event_eventType != "")
                    this.openFrom(target_Control, nativeVo.event_eventType);

                //所在窗体已关闭或隐藏，则中断
                Form form = target_Control.FindForm();
                // After any click the step's own form is checked; if it is gone or hidden, isStop
                // is set and the next tick calls callBack.
                if (form == null || !form.Visible)
                {
                    isStop = true;
                    MessageBox.Show("窗体已关闭，导航中断");
                }

            }
            catch (System.Exception e)
            {
                // Any failure, such as unparsable bool text or a missing column, is shown and
                // flags the stop; the next tick, if one runs, calls callBack.
                MessageBox.Show(e.Message);
                isStop = true;
            }
        }





        /// <summary>
        /// 定时器回调方法
        /// 每次执行一个动作节点，全部执行完或被中断后调用finish回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a blocking step, such as a message box that pumps messages,
            // from letting another tick run the next step inside this one.
            timer.Stop();

            if (isStop == true)
            {
                //人为中断Native
                callBack();
                return;
            }

            // stepIndex only moves forward inside showtoFrame, when the step's control was found.
            showtoFrame(nativeVoList[stepIndex]);

            // Steps remain, so the timer continues; otherwise the last step has run, callBack
            // fires, the shared instance is cleared so getInstance builds a new one, and
            // completion is announced.
            if (stepIndex < stepCount)
            {
                timer.Start();
                return;
            }

            callBack();
            timer.Stop();
            native = null;
            MessageBox.Show("导航完成");
        }



        /// <summary>
        /// 获取一个定时器
        /// </summary>
        /// <returns></returns>
        public Timer getTimer()
        {
            Timer timer = new Timer();
            timer.Interval = 1000;

            // The handler is bound to this object, so its ticks act on these fields even after the
            // shared instance is replaced.
            timer.Tick += new System.EventHandler(timer_Tick);


            return timer;

        }


        /// <summary>
        /// setValue(c, property, value)
        /// </summary>
        /// <param name="c"></param>
        /// <param name="property"></param>
        /// <param name="value"></param>
        private void setValue(Control c, string property, object value)
        {
            // Types are compared exactly, so subclasses get no value; for CheckBox and RadioButton
            // the text must parse as "true" or "false" in any case, or Boolean.Parse throws
            // FormatException, which showtoFrame catches.
            if (c.GetType() == typeof(DevComponents.DotNetBar.Controls.TextBoxX))
            {
                DevComponents.DotNetBar.Controls.TextBoxX temp = (DevComponents.DotNetBar.Controls.TextBoxX)c;
                temp.Text = value.ToString();
            }
            else if (c.GetType() == typeof(CheckBox))
            {
                //复选框
                CheckBox checkbox = (CheckBox)c;
                checkbox.Checked = Boolean.Parse(value.ToString());
            }
            else if (c.GetType() == typeof(RadioButton))
            {
                RadioButton temp = (RadioButton)c;
                temp.Checked = Boolean.Parse(value.ToString());
            }
        }

        /// <summary>
        /// setValue(c,property,colName,value)
        /// </summary>
        /// <param name="c"></param>
        /// <param name="property"></param>
        /// <param name="colName"></param>
        /// <param name="value"></param>
        private void setValue(Control c, string property, string colName, object value)
        {
            if (c.GetType() == typeof(DataGridView))
            {
                DataGridView dataGridView = (DataGridView)c;
                // The value always goes to row 0 of the named column; a grid with no rows throws
                // here and showtoFrame catches it.
                dataGridView.Rows[0].Cells[colName].Value = value.ToString();

                // A cell already being edited shows its editor's text, so the editor is updated
                // too.
                if (dataGridView.EditingControl != null)
                {
                    dataGridView.EditingControl.Text = value.ToString();
                }
                dataGridView.Rows[0].Cells[0].Selected = true;
            }

        }



        /// <summary>
        /// 查找某个控件
        /// </summary>
        /// <param name="controlName"></param>
        /// <returns></returns>
        private Control getControl(string controlName)
        {
            // Unknown names give null, which showtoFrame treats as a step not ready yet.
            if (!control_dictionary.ContainsKey(controlName))
                return null;
            else
                return control_dictionary[controlName];
        }


        /// <summary>
        /// 对非列状控件显示气泡Tip
        /// </summary>
        /// <param name="c"></param>
        /// <param name="msg"></param>
        private void showTip(Control c, String msg)
        {
            // A hidden control is shown first so the balloon has a visible target.
            if (!c.Visible)//隐藏控件
                c.Visible = true;//使之显示

            balloonTip.SetBalloonCaption(c, msg);
            balloonTip.ShowBalloon(c);
        }


        /// <summary>
        /// 打开窗体
        /// openFrom(c, event_eventType)
        /// </summary>
        /// <param name="c"></param>
        /// <param name="eventType">事件，其实是个方法的名称</param>
        public void openFrom(Control c, string eventType)
        {
            // A disabled control only raises a warning and the click below is still tried;
            // eventType plays no part, and only exact Button and ButtonX types are clicked.
            if (c.Enabled == false)
                MessageBox.Show("按钮不可用");

            if (c.GetType() == typeof(System.Windows.Forms.Button))
                ((System.Windows.Forms.Button)c).PerformClick();
            if (c.GetType() == typeof(DevComponents.DotNetBar.ButtonX))
                ((DevComponents.DotNetBar.ButtonX)c).PerformClick();

        }

        /// <summary>
        /// 列式表格类列专用气泡Tip
        /// </summary>
        /// <param name="c"></param>
        /// <param name="msg"></param>
        /// <param name="colName"></param>
        private void showTip(Control c, String msg, string colName)
        {
            if (c.GetType() != typeof(System.Windows.Forms.DataGridView))
                return;

            DataGridView dataGridView = (DataGridView)c;

            balloonTip.SetBalloonCaption(dataGridView, msg);
            balloonTip.ShowBalloon(dataGridView);

            // The balloon is first shown at the grid, then moved under the target column's
            // first-row cell.
            System.Drawing.Point location = dataGridView.Location;

            int columnIndex = dataGridView.Columns[colName].DisplayIndex;
            System.Drawing.Rectangle rect = dataGridView.GetCellDisplayRectangle(columnIndex, 0, true);

            // E.g. grid Location.X 10 and cell X 120 give x 130; header height 23 plus row height
            // 22 give y 45; the grid then converts (130, 45) to screen coordinates.
            int x = location.X + rect.X;
            int y = dataGridView.ColumnHeadersHeight;
            y += dataGridView.Rows[0].Height;

            ((System.Windows.Forms.Form)balloonTip.BalloonControl).Location = dataGridView.PointToScreen(new System.Drawing.Point(x, y));
        }



        /// <summary>
        /// 加载所有控件，以便对控件操作
        /// </summary>
        /// <param name="c">窗体</param>
        private void load_AllControl(Control c)
        {


            foreach (Control tempControl in c.Controls)
            {
                // Keys are key + "_" + Name; the first control with a given key wins and later
                // duplicates are skipped.
                String control_key = key + "_" + tempControl.Name;

                //添加有名称的控件来保存！
                if (tempControl.Name != "" && !control_dictionary.ContainsKey(control_key))
                {
                    control_dictionary.Add(control_key, tempControl);
                }

                // Containers are searched recursively, named or not, so controls inside panels and
                // group boxes are indexed too.
                if (tempControl.Controls.Count > 0)
                    load_AllControl(tempControl);
            }
        }



    }
}
