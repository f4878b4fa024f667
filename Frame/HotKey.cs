/*
 * Wraps the Win32 RegisterHotKey call so a window can register a system-wide key combination.
 * KeyModifiers is a flag set, so modifiers are OR-ed together; for example, Control | Shift is 6.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 热键的修饰键
    /// </summary>
    [Flags]
    public enum KeyModifiers
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        Windows = 8
    }

    /// <summary>
    /// 系统热键 (user32 RegisterHotKey); 按下时窗口收到 WM_HOTKEY, wParam 为 id
    /// </summary>
    public class HotKey
    {
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        /// <summary>
        /// 注册热键, 不成功(没有该系统功能时)记入日志并返回 false
        /// </summary>
        public static bool Do_设定热键(IntPtr hWnd, KeyModifiers modifiers, Keys key, int id)
        {
            // Exceptions thrown by the native call are logged through SaveLog and returned as
            // false, the same result as a refused registration.
            try
            {
                return RegisterHotKey(hWnd, id, modifiers, key);
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("注册热键失败: " + ex.Message);
                return false;
            }
        }
    }
}
