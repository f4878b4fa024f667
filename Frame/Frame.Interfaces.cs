/*
 * Declares the contracts the frame shares with its feature forms. Menu commands receive the main
 * form and their parameters, and the main form offers interaction hooks to the forms it opens.
 * App-mode caches give typed reads and writes of global variables and hand out a database
 * connection. StepType and the two parameterless callbacks serve the guided-operation forms.
 */
using System;

namespace Frame
{
    /// <summary>
    /// 可由菜单执行的功能窗口
    /// </summary>
    public interface ICommand
    {
        void Execute(object obj_MainForm, ControlParameters Parameters);
    }

    /// <summary>
    /// 主窗口提供给各功能的交互
    /// </summary>
    public interface IInterAction
    {
        void ShowAction(String ActionType);
        object GetWindows_SelectGoods();
        void RefreshTree_SelectGoods();
    }

    /// <summary>
    /// App模式下的全局变量缓存
    /// </summary>
    public interface IGlobalSetCache
    {
        object Get变量(string sName);
        string GetString_变量(string sName);
        bool Getbool_变量(string sName);
        int GetInt_变量(string sName);
        decimal GetDecimal_变量(string sName);
        bool Update_变量(string sName, object oValue);
    }

    /// <summary>
    /// 步骤类型
    /// </summary>
    public enum StepType
    {
        /// <summary>
        /// Null is the default value, and FrmD_NativeInput refuses to save a step whose type is
        /// Null.
        /// </summary>
        Null,
        Description,
        SetValue,
        Click
    }

    /// <summary>
    /// 导航演示完成回调
    /// </summary>
    public delegate void finishCallBack();

    /// <summary>
    /// 导航录入完成回调
    /// </summary>
    public delegate void successCallBack();
}

namespace Frame.Database
{
    /// <summary>
    /// App模式下的数据库连接缓存
    /// </summary>
    public interface IWebDBConnectCache
    {
        object GetConnect();
    }
}
