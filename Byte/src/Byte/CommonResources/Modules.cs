/*
 * Finds module assemblies next to an executable by file-name suffix, loads each one, and invokes a
 * public static OnModuleLoad on its start type, running every server module before any client
 * module. The static flags ServerInitialized and ClientInitialized record what has run, and they
 * decide whether a repeat Init call throws, returns or runs again.
 */
using System;
using System.IO;
using System.Reflection;
using Byte.ORM;

using System.Diagnostics;

namespace Byte.CommonResources
{
	public static class Modules
	{
		/// <summary>
		/// Признак того, что серверная часть программы уже проинициализирована
		/// </summary>
		public static bool ServerInitialized, ClientInitialized;
		public static string STR_NotInitialized => Res_CommonResources.Sys_ModulesNotInitialized;
		/// <summary>
		/// Вызов статического метода OnModuleLoad для каждой сборки в продукте.
		/// </summary>
		public static void Init(string exe, bool allowRepeat=false, bool serverOnly=false)
		{
            // Example: after Init(exe, serverOnly: true) the flags are true and false. Another
            // server-only call then counts as done, but a full call still runs and reloads the
            // server modules as well.
            bool noNeedToInit = (serverOnly && ServerInitialized && !ClientInitialized) || (!serverOnly && ServerInitialized && ClientInitialized);
			if (!allowRepeat && noNeedToInit)
				throw new Exception(Res_CommonResources.Sys_ModulesAlreadyInitialized);
            if (noNeedToInit) return;
            string[] InitAssemblys = GetProgramAssemblies(exe, ".Server");
			foreach (string assem in InitAssemblys)
			{
				Assembly Asm = Assembly.LoadFile(assem);
				string asmName = Path.GetFileNameWithoutExtension(assem).Replace(".Server", string.Empty);
				Type type = Asm.GetType(ORM.Sys.CommonUtils.TypeNameForServerStart(asmName));
				InitModule(type);
			}
			if (!serverOnly)
			{
				InitAssemblys = GetProgramAssemblies(exe, ".Client");
				foreach (string assem in InitAssemblys)
				{
					Assembly Asm = Assembly.LoadFile(assem);
					string asmName = Path.GetFileNameWithoutExtension(assem).Replace(".Client", string.Empty);
					Type type = Asm.GetType(ORM.Sys.CommonUtils.TypeNameForClientStart(asmName));
					InitModule(type);
				}
			}
			// Reached only if every load and every OnModuleLoad call succeeded; an exception
			// leaves both flags as they were.
			ServerInitialized = true;
			ClientInitialized = !serverOnly;
		}		
		static void InitModule(Type t)
		{            
			if (t != null)
			{
				MethodInfo method = t.GetMethod("OnModuleLoad", BindingFlags.Public | BindingFlags.Static);
				if (method != null)
				{
					method.Invoke(null, null);
					Debug.WriteLine(string.Format("{0}.{1}()", method.DeclaringType, method.Name));
				}
			}
		}

		public static string [] GetProgramAssemblies(string exe, string assemblySuffix)
		{
            string exeDirectory = Path.GetDirectoryName(exe);
			// For suffix ".Server" this matches files like "CRM.Server.dll" in that directory
			// only, not in subdirectories, and in no guaranteed order.
			return Directory.GetFiles(exeDirectory, "*" + assemblySuffix + ".dll");
		}

        public static string GetServerAssemblyName(string moduleName) => moduleName + ".Server";

        public static string GetClientAssemblyName(string moduleName) => moduleName + ".Client";
    }
}
