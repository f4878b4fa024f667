/*
 * Describes one recorded UI step on a form control: the control's name and type, the form title, a
 * database column, and one of three payloads (a message with a display time, a property name and
 * value to set, or an event type). getStepType works out the step kind from which payload is
 * filled, and the stepType property turns that kind into a fixed label through get_中文步聚类型. The
 * remaining members are plain backing fields behind get/set properties, and their
 * underscore-prefixed names let MyCollect copy them by reflection.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    public class NativeVo
    {
        /// <summary>
        /// Backing fields start as null, and getStepType treats null the same as an empty string.
        /// </summary>
        string _contrlName;
        /// <summary>
        /// 动作节点名
        /// <contrl controlName=”txtBarCode">  //控件名称，如文本框，按钮等等
        /// </summary>
        public string contrlName
        {
            get { return _contrlName; }
            set { _contrlName = value; }
        }
        string _contrlType;
        /// <summary>
        /// 动作类，如“button"
        /// </summary>
        public string contrlType
        {
            get { return _contrlType; }
            set { _contrlType = value; }
        }

        string _type;
        /// <summary>
        /// 动作类型如：用户输入，回车事件，提示等等
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        string _formTitle;
        /// <summary>
        /// 窗口名
        /// </summary>
        public string formTitle
        {
            get { return _formTitle; }
            set { _formTitle = value; }
        }
        string _colName;
        /// <summary>
        /// 对应的数据库列名
        /// </summary>
        public string colName
        {
            get { return _colName; }
            set { _colName = value; }
        }

        /// <summary>
        /// Goes with description_showMessage but plays no part in getStepType.
        /// </summary>
        int _description_showTime;
        /// <summary>
        /// 显示动画时间
        /// </summary>
        public int description_showTime
        {
            get { return _description_showTime; }
            set { _description_showTime = value; }
        }
        string _description_showMessage;
        /// <summary>
        /// 显示的动画感受
        /// </summary>
        public string description_showMessage
        {
            get { return _description_showMessage; }
            set { _description_showMessage = value; }
        }
        string _setValue_property;
        /// <summary>
        /// 要设定的属性值名称
        /// </summary>
        public string setValue_property
        {
            get { return _setValue_property; }
            set { _setValue_property = value; }
        }
        string _setValue_value;
        /// <summary>
        /// 要设定的属性值数值
        /// </summary>
        public string setValue_value
        {
            get { return _setValue_value; }
            set { _setValue_value = value; }
        }
        string _event_eventType;
        /// <summary>
        /// 指定哪个方法被触发的事件类型
        /// </summary>
        public string event_eventType
        {
            get { return _event_eventType; }
            set { _event_eventType = value; }
        }
        string _stepType;
        /// <summary>
        /// 步聚匹配类型
        /// </summary>
        public  string stepType
        {
            // Recomputed from the current payload on every read, which overwrites _stepType, so a
            // value assigned through the setter is not what the next read returns.
            get
            {
                _stepType = this.get_中文步聚类型();
                return _stepType;
            }
            set { _stepType = value; }
        }
        /// <summary>
        /// 要匹配的步聚类型
        /// </summary>
        /// <returns></returns>
        public StepType getStepType()
        {
            
            // The checks run in a fixed order and treat null and "" alike, so a message outranks a
            // value to set, which outranks an event type. For example, a message of "Scan" plus an
            // event of "click" gives Description, an event of "click" alone gives Click, and all
            // three empty gives Null.
            if (description_showMessage != null && !description_showMessage.Equals(""))
            {
                return StepType.Description;
            }
            else if (setValue_value != null && !setValue_value.Equals(""))
            {
                return StepType.SetValue;
            }
            else if (event_eventType != null && !event_eventType.Equals(""))
            {
                return StepType.Click;
            }else
                return StepType.Null;
        }
        /// <summary>
        /// 把英文步聚类型转成中文
        /// </summary>
        /// <returns></returns>
        private string get_中文步聚类型()
        {
            // Each StepType maps to its own fixed label, and Null or any other value yields an
            // empty string.
            StepType type = this.getStepType();
            if(type==StepType.Description)
            {
                return "UE0000UEA06688BA0E2987EC2";
            }else if(type== StepType.Click)
            {
                return "UE0000UE6F29B2621ACDA2EB80";
            }else if(type==StepType.SetValue)
            {
                return "UE0000UEF2821FF3C8491115EE";
            }
            return "";
        }
       
    
        
    }
}
