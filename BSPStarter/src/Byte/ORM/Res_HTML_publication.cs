/*
 * Gives typed access to the localized strings used by the starter. Each property looks up its resx
 * key through a resource manager built once for this assembly, using the current UI culture from
 * Languages on each call. The Sys_ strings go to the debug log, and several are format patterns
 * that callers fill with string.Format.
 */
using Byte.CommonResources;
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;

namespace Byte.ORM
{
	public class Res_HTML_publication
    {
		/// <summary>
		/// Created once in the static constructor and shared by every lookup.
		/// </summary>
		private static ResXResourceManager manager;



        static Res_HTML_publication()
        {
            string baseName, resourceDirPath;
            // ResXResourceManager derives the base name and resource folder from the executing
            // assembly.
            ResXResourceManager.GetResourceManagerInitArgs(Assembly.GetExecutingAssembly(), out baseName, out resourceDirPath);
            manager = new ResXResourceManager(baseName, resourceDirPath);
        }
		
		public static ResXResourceManager ResourceManager
		{
			get
			{
				return manager;
			}
		}

		public static CultureInfo Culture
		{
			get
			{
				// Read on every access, so a later culture change applies to the next string
				// fetched.
				return Languages.CurrentUICulture;
			}
		}

		/// <summary>
		/// Passes the lookup to the manager's data-language method, unlike the properties, which
		/// use the UI culture.
		/// </summary>
		public static string GetResourceInDataLanguage(string resourceId)
		{
			return manager.GetResourceInDataLanguage(resourceId);
		}

		/// <summary>
		/// Each key constant names the resx entry that its property reads, keeping the string and
		/// its key paired.
		/// </summary>
		public const string resx_ApplicationIsAlreadyStartedFromThis = "ApplicationIsAlreadyStartedFromThis";
		public static string ApplicationIsAlreadyStartedFromThis => manager.GetString(resx_ApplicationIsAlreadyStartedFromThis, Culture);

		public const string resx_FailedToStartHtmlPublication = "FailedToStartHtmlPublication";
		public static string FailedToStartHtmlPublication => manager.GetString(resx_FailedToStartHtmlPublication, Culture);

		/// <summary>
		/// Filled with the publication folder path when that path contains non-ASCII characters.
		/// </summary>
		public const string resx_FullPathToTheSpecifiedFolder = "FullPathToTheSpecifiedFolder";
		public static string FullPathToTheSpecifiedFolder => manager.GetString(resx_FullPathToTheSpecifiedFolder, Culture);

		public const string resx_HtmlPublication = "HtmlPublication";
		public static string HtmlPublication => manager.GetString(resx_HtmlPublication, Culture);

		public const string resx_InstallMicrosoftNetFramework40 = "InstallMicrosoftNetFramework40";
		public static string InstallMicrosoftNetFramework40 => manager.GetString(resx_InstallMicrosoftNetFramework40, Culture);

		public const string resx_NoFreePortsWithinSpecifiedRange = "NoFreePortsWithinSpecifiedRange";
		public static string NoFreePortsWithinSpecifiedRange => manager.GetString(resx_NoFreePortsWithinSpecifiedRange, Culture);

		public const string resx_PublishForSharedAccess = "PublishForSharedAccess";
		public static string PublishForSharedAccess => manager.GetString(resx_PublishForSharedAccess, Culture);

		public const string resx_StopSharedAccess = "StopSharedAccess";
		public static string StopSharedAccess => manager.GetString(resx_StopSharedAccess, Culture);

		/// <summary>
		/// A pattern with two placeholders, which AvailableTcpPortFinder fills with the IP address
		/// and the port.
		/// </summary>
		public const string resx_Sys_Check_0__1_ = "Sys_Check_0__1_";
		public static string Sys_Check_0__1_ => manager.GetString(resx_Sys_Check_0__1_, Culture);

		public const string resx_Sys_CheckPortForApache = "Sys_CheckPortForApache";
		public static string Sys_CheckPortForApache => manager.GetString(resx_Sys_CheckPortForApache, Culture);

		public const string resx_Sys_CheckPortForMysql = "Sys_CheckPortForMysql";
		public static string Sys_CheckPortForMysql => manager.GetString(resx_Sys_CheckPortForMysql, Culture);

		public const string resx_Sys_CheckPortForSharedPublication = "Sys_CheckPortForSharedPublication";
		public static string Sys_CheckPortForSharedPublication => manager.GetString(resx_Sys_CheckPortForSharedPublication, Culture);

		/// <summary>
		/// Filled with the caught exception when a port bind fails.
		/// </summary>
		public const string resx_Sys_Error_0_ = "Sys_Error_0_";
		public static string Sys_Error_0_ => manager.GetString(resx_Sys_Error_0_, Culture);

		public const string resx_Sys_HtmlPublicationStarted = "Sys_HtmlPublicationStarted";
		public static string Sys_HtmlPublicationStarted => manager.GetString(resx_Sys_HtmlPublicationStarted, Culture);

		/// <summary>
		/// Logged when the startup wait in PublicationStarter gives up.
		/// </summary>
		public const string resx_Sys_PublicationNotStartedWithin1Minute = "Sys_PublicationNotStartedWithin1Minute";
		public static string Sys_PublicationNotStartedWithin1Minute => manager.GetString(resx_Sys_PublicationNotStartedWithin1Minute, Culture);

		public const string resx_Sys_StartSearchingForAvailableTcpPort = "Sys_StartSearchingForAvailableTcpPort";
		public static string Sys_StartSearchingForAvailableTcpPort => manager.GetString(resx_Sys_StartSearchingForAvailableTcpPort, Culture);
    }
}
