using System;
using System.Runtime.InteropServices;
using Byte.CommonResources;

namespace Byte.ORM.Sys
{
    /// <summary>
    /// Общие утилиты.
    /// </summary>
    public static class CommonUtils
    {
        /// <summary>
        /// SetProcessDPIAware is a user32 export. It must be called before any window is created to
        /// have an effect on the process.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool SetProcessDPIAware();

        public static bool SetDpiAware()
        {
            // The call is attempted only on Windows 6.x or later. A missing key or a missing
            // "DpiAware" value counts as enabled (1), so awareness is turned off only by an
            // explicit non-1 value.
            if (Environment.OSVersion.Version.Major >= 6)
                using (var key = Languages.GetRegistryHiveForUICulture(true))
                    if (key == null || Convert.ToInt32(key.GetValue("DpiAware", 1)) == 1)
                        try
                        {
                            // Any failure in the call, such as an entry point not being found, is
                            // swallowed and reported as false. The process then keeps its default
                            // DPI mode.
                            return SetProcessDPIAware();
                        }
                        catch
                        {
                        }
            // The result is false when the OS is older, the setting is off, or the call failed.
            return false;
        }

        /// <summary>
        /// Имя класса старта серверной сборки модуля, например "CRM" даёт "Byte.ORM.CRM.Server.Start".
        /// </summary>
        public static string TypeNameForServerStart(string moduleName) =>
            CommonConstants.ByteNS + moduleName + CommonConstants.ServerAssemblySuffix + "." + CommonConstants.ФормаСтарта;

        /// <summary>
        /// Имя класса старта клиентской сборки модуля, например "CRM" даёт "Byte.ORM.CRM.Start".
        /// </summary>
        public static string TypeNameForClientStart(string moduleName) =>
            CommonConstants.ByteNS + moduleName + "." + CommonConstants.ФормаСтарта;
    }
}
