/*
 * Holds the fixed names shared across the portal code: configuration section and key names,
 * relative install paths, format masks for URLs, listen directives and labels, and names for
 * report, status and exception fields. The const strings are copied into each calling assembly at
 * compile time, so changing one means rebuilding those callers. The static properties at the end
 * are instead read from Res_CommonResources on every access, so their text is whatever that
 * resource class returns at call time.
 */
using System;
using Byte.ORM;

namespace Byte.CommonResources
{
    public class PortalConstants
	{
		public const string STR_Section_Database = "database";
		public const string STR_Data = "data";
		/// <summary>
		/// Relative paths under an install root; the folder entries end in a backslash so a file
		/// name can be appended by plain concatenation.
		/// </summary>
		public const string STR_ApacheBin = @"Apache2.4\bin\";
		public const string STR_ApacheConf = @"Apache2.4\conf\httpd.conf";
		public const string STR_httpMask01 = @"http://{0}:{1}/";
		public const string STR_MySQLBin = @"MySQL Server 8.0\bin\";
		public const string STR_bininiMySQLServer = @"MySQL Server 8.0\bin\my.ini";
		public const string STR_Uhash = "uhash";
		public const string STR_Url = "url";
		public const string STR_ListenPattern = @"Listen ([0-9.:]*)";
		public const string STR_Listen = @"Listen {0}:";
		public const string STR_PortalMask = @"Portal_{0}";
		/// <summary>
		/// Label mask: formatting with "Main" and "abc" gives "Main. (guid = abc)".
		/// </summary>
		public const string STR_Guid = @"{0}. (guid = {1})";
		public const string STR_publicationConfigPath = @"HTML-publication.exe.config";
		public const string STR_mysqld = "mysqld";
		public const string STR_lernel32 = "kernel32";
		public const string STR_Value = "value";
		public const string BS_PortalService_Name = "BS_PortalService";
		public const string STR_BS_Publication_Port_End = "BS_Publication_Port_End";
		public const string STR_BS_Publication_Port_Start = "BS_Publication_Port_Start";
		public const string STR_BS_Publication_Debug = "BS_Publication_Debug";
		public const string STR_UseRights = "useRights";
		public const string STR_Portal = "portal";
		public const string STR_Wwwbsportalini = @"www\bsportal.ini";
		public const string STR_BusinessStudioPortal = "Business Studio Portal";
		public const string STR_Tcp = @"tcp://";
		public const string STR_TcpMask01 = @"tcp://{0}:{1}/";
		public const string STR_Bsportalini = "bsportal.ini";
		public const string STR_Count = "count";
		public const string STR_Date = "date";
		public const string STR_Filter = "filter";
		public const string STR_Datestart = "datestart";
		public const string STR_Portalstart = "portalstart";
		public const string STR_Portalstatus = "portalstatus";
		public const string STR_Status = "status";
		public const string STR_Totalreport = "totalreport";
		public const string STR_Dateact = "dateact";
		public const string STR_Datestartperiod = "datestartperiod";
		public const string STR_Dateendperiod = "dateendperiod";
		public const string STR_Dateend = "dateend";
		public const string STR_Formedreport = "formedreport";
		public const string STR_Errorreport = "errorreport";
		public const string STR_Qreport = "qreport";
		public const string STR_SurveyReport = "surveyreport";
		public const string STR_Report = "report";
		public const string STR_Processors = "processors";
		public const string STR_ProcessorsWithException = "processorsWithException";
		public const string STR_Object = "object";
		public const string STR_Rguid = "rguid";
		public const string STR_Oguid = "oguid";
		public const string STR_Lang = "language";
		public const string STR_IDBranch = "idbranch";
		public const string STR_BSPServer = "BSPServer";
		public const string STR_Reportstatus = "reportstatus";
		public const string STR_Requesttime = "requesttime";
		public const string STR_Formingtime = "formingtime";
		public const string STR_Retrycount = "retrycount";
		public const string STR_Processor = "processor";
		public const string STR_ProcessorWithException = "processorWithException";
		public const string STR_SysInfolog = "SysInfo.log";
		public const string STR_Login = "login";
		public const string STR_EcxeptionClass = "ecxeptionClass";
		public const string STR_EcxeptionMessage = "ecxeptionMessage";
		public const string STR_EcxeptionStackTrace = "ecxeptionStackTrace";
		public const string STR_EcxeptionCount = "ecxeptionCount";
		public const string STR_InterfaceLang = "lang";
		public const string STR_ContentLang = "content";
		
		/// <summary>
		/// These are properties rather than consts, so each stays a lookup into Res_CommonResources
		/// and is never compiled into callers.
		/// </summary>
		public static string STR_РабочийПериод => Res_CommonResources.WorkPeriod;
		public static string STR_НеУдалосьВыгрузитьВПорталПользователяДля => Res_CommonResources.Sys_FailedToExportUserToPortal;
		public static string STR_СУчетомГруппыФильтрации => Res_CommonResources.Sys_Including_0_;
		public static string STR_БезУчетаГруппыФильтрации => Res_CommonResources.Sys_Excluding_0_;
		public static string STR_ИсходящийXmlПакетНа => Res_CommonResources.Sys_OutgoingXmlPackageTo_0__1_;
		public static string STR_restartPortalProcessTime => Res_CommonResources.Sys__0_Restartportalprocesstime_eq__1_;
		public static string STR_ОшибкаПорталСGuidНеОбнаруженПеренастройтеПортал => Res_CommonResources.ErrorPortalWithGuid_eq__0_Not;
		public static string STR_ФормированиеПортала => Res_CommonResources.GeneratingPortal;
		public static string STR_ОшибкаЛицензии => Res_CommonResources.LicenseError;
		public static string STR_ErrorReplicDataHard => Res_CommonResources.PortalCanBeGeneratedUsing;
		public static string STR_ErrorReplicReportHard => Res_CommonResources.ReportsCanBeGeneratedOnly;
    }
}
