/*
 * Windows version and administrator checks, managed: neither holds off Windows (Mono on Linux),
 * where there is no UAC to ask.
 */
using System;
using System.Security.Principal;

namespace UAC
{
    /// <summary>
    /// 用户账户控制
    /// </summary>
    public static class VistaSecurity
    {
        /// <summary>
        /// Windows Vista 或更高版本
        /// </summary>
        public static bool IsVistaOrGreater()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
        }

        /// <summary>
        /// 当前进程是否以管理员身份运行
        /// </summary>
        public static bool IsAdmin()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return false;
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
