using System;
using RenviTec.Управление;
namespace RenviTec.CommonResources
{
    /// <summary>
    /// Константы для Business Studio. Используются в ПОРТАЛЕ и КОНСОЛИ.
    /// </summary>
    public class PortalConstants
    {
        /// <summary>
        /// Секция параметров в bsportal.ini о настройке соединения с базой (МОЖНО ЭТОТ ИНИ-ФАЙЛ НЕ ИСПОЛЬЗОВАТЬ!)
        /// </summary>
        public const String STR_Section_Database = "database";
        /// <summary>
        /// Часть пути к папке www, впоследствии будет добавляться имя папки модуля (для формирования полной директории)
        /// </summary>
        public const String STR_Data = "data";
        /// <summary>
        /// Полное имя папки обработчика ОС Apache, из демона "Портал" BusinessStudio 
        /// Пример полного пути:
        /// <<< C:\Program Files\Business Studio 5.0.0.0\Apache2.4\bin >>>
        /// </summary>
        public const String STR_ApacheBin = @"Apache2.4\bin\";
        /// <summary>
        /// Полное имя папки конфигурации встроенного ОС Apache из демона "Портал" BusinessStudio 
        /// Пример полного пути:
        /// <<< C:\Program Files\Business Studio 5.0.0.0\Apache2.4\conf\httpd.conf >>>
        /// </summary>
        public const String STR_ApacheConf =
            @"Apache2.4\conf\httpd.conf";

        /// <summary>
        /// http://{0}:{1}/
        /// </summary>
        public const String STR_httpMask01 = "http://{0}:{1}/";

        /// <summary>
        /// Имя папки обработчика СУБД MySQL, из демона "PortalService.exe" BusinessStudio 
        /// Пример полного пути:
        /// <<< C:\Program Files\Business Studio 5.0.0.0\Mysql\Server\ >>>
        /// </summary>
        public const String STR_MySQLBin =
            @"MySQL Server 8.0\bin\";

        /// <summary>
        ///  Полное имя папки обработчика my.ini
        /// </summary>
        public const String STR_bininiMySQLServer =
            @"MySQL Server 8.0\bin\my.ini";
        // Вид данных используемый в запитсях

        /// <summary>
        /// uhash - код пользователя при запросе по HTTP протоколу (подставляется uhash пользователя, от имени которого открывается портал). (например, при запуске публикации этот код приводится в параметре запроса)
        /// </summary>
        public const string STR_Uhash = "uhash";
        
        /// <summary>
        ///  url
        /// </summary>
        public const string STR_Url = "url";
        
        /// <summary>
        /// регулярное выражение для получения порта из указанного файла
        /// </summary>
        public const String STR_ListenPattern = @"Listen ([0-9.:]*)";


        /// <summary>
        /// Listen {0}:  строка для формирования файла  
        /// </summary>
        public const String STR_Listen =
            "Listen {0}:";

        /// <summary>
        /// "Portal_{0}" строка для формирования имени демона для портала
        /// </summary>
        public const String STR_PortalMask = "Portal_{0}";
        /// <summary>
        /// "{0}. (guid = {1})"
        /// </summary>
        public const string STR_Guid = "{0}. (guid = {1})";

        /// <summary>
        ///  части пути к файлу конфигурации для обработчкиа HTML-publication.exe
        /// </summary> 
        public const String STR_publicationConfigPath =
            @"mono\HTML-publication.exe.config";
        
        /// <summary>
        /// mysqld
        /// </summary>
        public const string STR_mysqld = "mysqld";
        /// <summary>
        /// A const is fixed at compile time, so this name can be used as an attribute argument;
        /// changing any const here means recompiling every assembly that uses it.
        /// </summary>
        public const string STR_lernel32 = "kernel32";

        /// <summary>
        /// "value" - имя узла XML-файла, используемое для записи значений параметров  в BS_UserSettings
        /// </summary>
        public const String STR_Value = "value";

        #region Имена настроек портала (ИМЕНА СИСТЕМНЫХ ПАРАМЕТРОВ В ТАБЛИЦЕ BS_USERSETTINGS)
        /// <summary>
        /// BS_PortalService - имя параметра BS_UserSettings -поле BSKEY - ключ реестра для уникального сервиса БС
        /// </summary>
        public const String BS_PortalService_Name = "BS_PortalService";
        /// <summary>
        /// BS_Publication_Port_End - имя параметра BS_UserSettings - поле BSKEY - конечный порт для публикации портала
        /// </summary>
        public const String STR_BS_Publication_Port_End = "BS_Publication_Port_End";
        /// <summary>
        /// BS_Publication_Port_Start - имя параметра BS_UserSettings - поле BSKEY - начальный порт для публикации портала
        /// </summary>
        public const String STR_BS_Publication_Port_Start = "BS_Publication_Port_Start";
        /// <summary>
        /// BS_Publication_Debug - имя параметра BS_UserSettings - поле BSKEY - порт портала, на котором можно принимать запросы от отладчика
        /// </summary>
        public const String STR_BS_Publication_Debug = "BS_Publication_Debug";
        /// <summary>
        /// "useRights". Если задано useRights=0, то в запросах к HTTP серверу не используются права доступа
        /// </summary>
        public const string STR_UseRights = "useRights";
        #endregion

        #region Описания настроек параметров портала в BS_UserSettings (для вывода в ошибки при исключениях)

        /// <summary>
        /// Portal - описания параметра в BS_UserSettings - поле BSDESCRIPTION - имя портала, 
        /// который будет использоваться TCP-сервером при формировании полного имени обратной ссылки на портал. 
        /// </summary>
        public const String STR_Portal = "portal";
        
        #endregion

        /// <summary>
        /// path to portal ini file  = "www\bsportal.ini"
        /// </summary>
        public const String STR_Wwwbsportalini = @"www\bsportal.ini";
        /// <summary>
        /// Like all consts in this class, this value is copied into calling assemblies at build
        /// time, so a new value only takes effect after they are rebuilt.
        /// </summary>
        public const String STR_BusinessStudioPortal = "Business Studio Portal";
        /// <summary>
        /// Keep this prefix matching the start of STR_TcpMask01 so that strings checked against one
        /// agree with strings built from the other.
        /// </summary>
        public const String STR_Tcp = "tcp://";
        public const String STR_TcpMask01 = "tcp://{0}:{1}/";
        
        /// <summary>
        /// bsportal.ini 
        /// </summary>
        public const String STR_Bsportalini = "bsportal.ini";
        
        /// <summary>
        /// Параметр Count=0 - количество в строках 
        /// </summary>
        public const string STR_Count = "count";
        /// <summary>
        /// Дата - возвращается в формате ISO
        /// </summary>
        public const string STR_Date = "date";
        
        /// <summary>
        /// Параметр "filter" - фильроация результатов поиска для системной информации
        /// </summary>
        public const String STR_Filter = "filter";
        
        /// <summary>
        /// Параметр Datestart=0
        /// </summary>
        public const string STR_Datestart = "datestart";
        
        /// <summary>
        /// Portalstart=0
        /// </summary>
        public const string STR_Portalstart = "portalstart";
        
        /// <summary>
        /// Portalstatus=0
        /// </summary>
        public const string STR_Portalstatus = "portalstatus";
        
        /// <summary>
        /// Параметр "status" - статус портала
        /// </summary>
        public const String STR_Status = "status";

        /// <summary>
        /// Totalreport=0
        /// </summary>
        public const string STR_Totalreport = "totalreport";
        
        /// <summary>
        /// Фактическая дата - дата и время последней проверки состояния трансляции
        /// </summary>
        public const string STR_Dateact = "dateact";
        
        /// <summary>
        /// Datestartperiod - формируется автоматически
        /// </summary>
        public const string STR_Datestartperiod = "datestartperiod";

        /// <summary>
        /// Dateendperiod
        /// </summary>
        public const string STR_Dateendperiod = "dateendperiod";
        
        /// <summary>
        /// Dateend
        /// </summary>
        public const string STR_Dateend = "dateend";
        
        /// <summary>
        /// Formedreport - количество отчетов, представленных в хранилище как выполненные
        /// </summary>
        public const string STR_Formedreport = "formedreport";
        
        /// <summary>
        /// Errorreport - количество отчетов с ошибками из числа выполненных
        /// </summary>
        public const string STR_Errorreport = "errorreport";
        
        /// <summary>
        /// Qreport - количество отчетов в состоянии ожидания
        /// </summary>
        public const string STR_Qreport = "qreport";
        
        /// <summary>
        /// Surveyreport - количество отчетов по объектам в состоянии ожидания
        /// </summary>
        public const string STR_SurveyReport = "surveyreport";
        
        /// <summary>
        ///  метка для системной инфомации: report
        /// </summary>
        public const string STR_Report = "report";
        
        /// <summary>
        ///  processors - число работающих обработчиков публикаций
        /// </summary>
        public const string STR_Processors = "processors";

        /// <summary>
        /// processorsWithException - число работающих обработчиков с исключениями
        /// </summary>
        public const string STR_ProcessorsWithException = "processorsWithException";

        /// <summary>
        /// object - фильтр объекта
        /// </summary>
        public const string STR_Object = "object";

        /// <summary>
        /// rguid - фильтр отчета
        /// </summary>
        public const string STR_Rguid = "rguid";

        /// <summary>
        /// oguid - фильтр объекта
        /// </summary>
        public const string STR_Oguid = "oguid";

        /// <summary>
        /// Код языка локализации отчета. Значение по умолчанию - RUS. - language
        /// </summary>
        public const string STR_Lang = "language";

        /// <summary>
        /// Код филиала - idbranch
        /// </summary>
        public const string STR_IDBranch = "idbranch";

        /// <summary>
        /// Внутренний код обработчика Businessstudio, отвечающего за формирование отчета. - BSPServer
        /// </summary>
        public const string STR_BSPServer = "BSPServer";

        /// <summary>
        /// Текущий статус выполнения формирования отчета. - reportstatus
        /// </summary>
        public const string STR_Reportstatus = "reportstatus";

        /// <summary>
        /// Время поступления заявки на формирование отчета. - requesttime
        /// </summary>
        public const string STR_Requesttime = "requesttime";

        /// <summary>
        /// Время формирования отчета. - formingtime
        /// </summary>
        public const string STR_Formingtime = "formingtime";

        /// <summary>
        /// Количество несостоявшихся попыток формирования отчета. - retrycount
        /// </summary>
        public const string STR_Retrycount = "retrycount";

        /// <summary>
        /// Имя модуля, занятого обработкой задачи " processor"
        /// </summary>
        public const string STR_Processor = "processor";

        /// <summary>
        /// Имя модуля, занятого обработкой задачи с исключением "processorWithException"
        /// </summary>
        public const string STR_ProcessorWithException = "processorWithException";

        /// <summary>
        /// SysInfo.log
        /// </summary>
        public const string STR_SysInfolog = "SysInfo.log";

        /// <summary>
        /// login
        /// </summary>
        public const string STR_Login = "login";

        /// <summary>
        /// ecxeptionClass
        /// </summary>
        public const string STR_EcxeptionClass = "ecxeptionClass";

        /// <summary>
        /// ecxeptionMessage
        /// </summary>
        public const string STR_EcxeptionMessage= "ecxeptionMessage";

        /// <summary>
        /// ecxeptionStackTrace
        /// </summary>
        public const string STR_EcxeptionStackTrace = "ecxeptionStackTrace";

        /// <summary>
        /// ecxeptionCount
        /// </summary>
        public const string STR_EcxeptionCount = "ecxeptionCount";

        /// <summary>
        /// lang
        /// </summary>
        public const string STR_InterfaceLang = "lang";
        
        /// <summary>
        /// content
        /// </summary>
        public const string STR_ContentLang = "content";
        
        /// <summary>
        /// These static readonly fields read their resource once, when the class is first used, in
        /// the UI culture current at that moment. Switching Languages.CurrentUICulture later does
        /// not change them; read Res_CommonResources directly where the current language is needed.
        /// </summary>
        public static readonly String STR_РабочийПериод = Res_CommonResources.WorkPeriod;
        public static readonly String STR_НеУдалосьВыгрузитьВПорталПользователяДля = Res_CommonResources.Sys_FailedToExportUserToPortal;
        /// <summary>
        /// Format string with one placeholder for the group name; it pairs with
        /// STR_БезУчетаГруппыФильтрации below.
        /// </summary>
        public static readonly String STR_СУчетомГруппыФильтрации = Res_CommonResources.Sys_Including_0_;
        public static readonly String STR_БезУчетаГруппыФильтрации = Res_CommonResources.Sys_Excluding_0_;
        /// <summary>
        /// Format string with two placeholders, {0} and {1}; passing fewer arguments makes
        /// string.Format throw.
        /// </summary>
        public static readonly string STR_ИсходящийXmlПакетНа = Res_CommonResources.Sys_OutgoingXmlPackageTo_0__1_;

        /// <summary>
        /// Параметр командной строки запуска "КонсольПубликацииВПортал.exe.config" для периодического перезапуска публикации <0 - не перезапускать>
        /// </summary>
        public static readonly string STR_restartPortalProcessTime = Res_CommonResources.Sys__0_Restartportalprocesstime_eq__1_;

        /// <summary>
        /// Format string with one placeholder for the portal GUID. Like the fields above, it is
        /// fixed in the culture active when the class was first used.
        /// </summary>
        public static readonly String STR_ОшибкаПорталСGuidНеОбнаруженПеренастройтеПортал =
        Res_CommonResources.ErrorPortalWithGuid_eq__0_Not;

        /// <summary>
        /// Read once at class initialization; it is not refreshed when the interface language
        /// changes.
        /// </summary>
        public static readonly String STR_ФормированиеПортала = Res_CommonResources.GeneratingPortal;
                
        /// <summary>
        /// Read once at class initialization, in the UI culture current at that time.
        /// </summary>
        public static readonly String STR_ОшибкаЛицензии = Res_CommonResources.LicenseError;
        /// <summary>
        /// This text ends with a space, so the caller is expected to append more text after it.
        /// </summary>
        public static readonly String STR_ErrorReplicDataHard = Res_CommonResources.PortalCanBeGeneratedUsing;
        /// <summary>
        /// This text also ends with a space, ready for appended text, and is fixed in the culture
        /// that was active at first use.
        /// </summary>
        public static readonly String STR_ErrorReplicReportHard = Res_CommonResources.ReportsCanBeGeneratedOnly;
    }
}
