/*
 * Exposes user32's AnimateWindow to managed code, taking a window handle, a duration in
 * milliseconds and effect flags.
 */
using System;
using System.Runtime.InteropServices;

namespace SelbeTix.Todo.PublicUnit
{
    public static class FormHelper
    {
        /// <summary>
        /// 窗体动画效果(user32的AnimateWindow)
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
    }
}
