/*
 * Declares two Win32 functions from user32.dll, ReleaseCapture and SendMessage, as static externs
 * that forms can call through platform invoke.
 */
using System;
using System.Runtime.InteropServices;

namespace QualeTra.Base
{
    /// <summary>
    /// 窗体拖动用的系统调用
    /// </summary>
    public static class ApiFunc
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
