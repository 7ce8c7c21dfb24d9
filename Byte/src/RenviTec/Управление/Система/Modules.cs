using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using RenviTec.CommonResources;

namespace RenviTec.Управление.Система {

    /// <summary>
    /// Содержит информацию о модулях системы.
    /// </summary>
    public static class Modules {
        /// <summary>
        /// Признак того, что модули инициализированы.
        /// </summary>
        public static bool Initialized = false;

        /// <summary>
        /// Строка "Модули не инициализированы".
        /// </summary>
        public static readonly string STR_NotInitialized = Res_CommonResources.Sys_ModulesNotInitialized;

        /// <summary>
        /// Полное имя сборки "База"
        /// </summary>
        const string ИмяМодуляБаза_new = "AppPlatform";

        /// <summary>
        /// Полное имя сборки "БизнесМодель"
        /// </summary>
        const string ИмяМодуляБизнесМодель_new = "BizArch";

        /// <summary>
        /// Инициализирует данные о модулях.
        /// </summary>
        /// <param name="exe">Имя исполняемого файла.</param>
        /// <param name="allowRepeat">Признак того, что можно инициализировать повторно.</param>
        public static void Init(string exe, bool allowRepeat = false) {
            // With allowRepeat false, a second call throws. With allowRepeat true, a second call
            // returns silently and the hooks are not rerun.
            if (!allowRepeat && Initialized)
                throw new System.Exception(Res_CommonResources.Sys_ModulesAlreadyInitialized);

            if (Initialized) return;

            // exe should be a full path. A bare file name gives an empty directory, and then
            // Assembly.LoadFile rejects the relative module path.
            string path = Path.GetDirectoryName(exe);
            List<string> modules = new List<string>();

            // Load only the first file and reflect that to find referenced assemblies.
            string s;
            // The exe is loaded reflection-only from bytes, so none of its code runs and the file
            // is not held open. Only its direct references are examined.
            var asm = Assembly.ReflectionOnlyLoad(File.ReadAllBytes(exe));
            foreach (var assemblyName in asm.GetReferencedAssemblies()) {
                // Only references whose names end in ".Client" and whose dll sits beside the exe
                // are collected. References that are missing on disk are skipped without error.
                if (assemblyName.Name.EndsWith(CommonConstants.ClientAssemblySuffix)) {
                    s = Path.Combine(path, assemblyName.Name + ".dll");
                    if (File.Exists(s)) modules.Add(s);
                }
            }


            Assembly assemblyToLoad;
            Type start;
            MethodInfo method;
            foreach (string file in modules) {
                assemblyToLoad = Assembly.LoadFile(file);
                // The hook type name is built from the module name. For example,
                // "AppPlatform.Client.dll" becomes "AppPlatform", then "База", then
                // "RenviTec.Управление.База.Старт".
                start = assemblyToLoad.GetType(CommonConstants.ByteNS +
                    GetModuleName(Path.GetFileNameWithoutExtension(file).Replace(CommonConstants.ClientAssemblySuffix, string.Empty)) + "." + CommonConstants.ФормаСтарта);
                if (start != null) {
                    // Only a public static parameterless OnModuleLoad is invoked. A module without
                    // the type or the method is loaded but gets no hook.
                    method = start.GetMethod("OnModuleLoad", BindingFlags.Public | BindingFlags.Static);
                    // Hooks run in the exe's reference order. An exception from a hook escapes
                    // wrapped in TargetInvocationException, and Initialized then stays false.
                    if (method != null) method.Invoke(null, null);
                }
            }
            // The flag is set only after every hook has returned.
            Initialized = true;
        }

        /// <summary>
        /// Возвращает название сборки для модуля по названию
        /// </summary>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        public static string GetAssemblyName(string moduleName) {
            // This mapping must stay the exact inverse of GetModuleName. Names other than the two
            // mapped ones pass through unchanged.
            if (moduleName == CommonConstants.ИмяМодуляБаза) return ИмяМодуляБаза_new;
            else if (moduleName == CommonConstants.ИмяМодуляБизнесМодель) return ИмяМодуляБизнесМодель_new;
            else return moduleName;
        }

        /// <summary>
        /// Возвращает имя серверной (СЛО и сервер) сборки для модуля по названию
        /// </summary>
        public static string GetServerAssemblyName(string moduleName) {
            // For example, "База" gives "AppPlatform.Server" and "CRM" gives "CRM.Server".
            return GetAssemblyName(moduleName) + CommonResources.CommonConstants.ServerAssemblySuffix;
        }

        /// <summary>
        /// Возвращает имя сборки (клиент) модуля по названию
        /// </summary>
        public static string GetClientAssemblyName(string moduleName) {
            return GetAssemblyName(moduleName) + CommonResources.CommonConstants.ClientAssemblySuffix;
        }

        /// <summary>
        /// Возвращает название модуля по названию сборки
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <returns></returns>
        public static string GetModuleName(string assemblyName) {
            // This is the inverse of GetAssemblyName, so "BizArch" gives "БизнесМодель". Unmapped
            // names are returned as they are.
            if (assemblyName == ИмяМодуляБаза_new) return CommonConstants.ИмяМодуляБаза;
            else if (assemblyName == ИмяМодуляБизнесМодель_new) return CommonConstants.ИмяМодуляБизнесМодель;
            else return assemblyName;
        }
    }
}
