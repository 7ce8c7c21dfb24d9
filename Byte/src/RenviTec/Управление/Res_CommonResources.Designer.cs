namespace RenviTec.Управление {
    using System;
    using System.Globalization;
    
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    public class Res_CommonResources {
        
        public const string resx_About = "About";
        
        public const string resx_Add = "Add";
        
        public const string resx_AddFolder = "AddFolder";
        
        public const string resx_Address = "Address";
        
        public const string resx_AddToTheCurrentLevel = "AddToTheCurrentLevel";
        
        public const string resx_Advanced = "Advanced";
        
        public const string resx_Apply = "Apply";
        
        public const string resx_Back = "Back";
        
        public const string resx_Cancel = "Cancel";
        
        public const string resx_Change = "Change";
        
        public const string resx_ChangesHaveNotBeenSavedDo = "ChangesHaveNotBeenSavedDo";
        
        public const string resx_Class_0_NotFound = "Class_0_NotFound";
        
        public const string resx_Class_0_ThatHasThe = "Class_0_ThatHasThe";
        
        public const string resx_Clear = "Clear";
        
        public const string resx_Close = "Close";
        
        public const string resx_Comment = "Comment";
        
        public const string resx_Confirmation = "Confirmation";
        
        public const string resx_ConversionCompleted = "ConversionCompleted";
        
        public const string resx_Copy = "Copy";
        
        public const string resx_CopyCellText = "CopyCellText";
        
        public const string resx_CopyTextToClipboard = "CopyTextToClipboard";
        
        public const string resx_Create = "Create";
        
        public const string resx_CreateFilterByClassProperty = "CreateFilterByClassProperty";
        
        public const string resx_Database = "Database";
        
        public const string resx_DatabaseMaintenance = "DatabaseMaintenance";
        
        public const string resx_DatabaseServer = "DatabaseServer";
        
        public const string resx_DataString_Count = "DataString_Count";
        
        public const string resx_DataString_GeneratingReports = "DataString_GeneratingReports";
        
        public const string resx_DataString_PortalStatus = "DataString_PortalStatus";
        
        public const string resx_Date = "Date";
        
        public const string resx_Delete = "Delete";
        
        public const string resx_DeleteSelectedRows = "DeleteSelectedRows";
        
        public const string resx_DemoDatabase = "DemoDatabase";
        
        public const string resx_DemoVersion = "DemoVersion";
        
        public const string resx_Descendant = "Descendant";
        
        public const string resx_Description = "Description";
        
        public const string resx_Details = "Details";
        
        public const string resx_Down = "Down";
        
        public const string resx_Error = "Error";
        
        public const string resx_ErrorFailedToOpenMsExcel = "ErrorFailedToOpenMsExcel";
        
        public const string resx_ErrorOpeningDiagramFileOfThe = "ErrorOpeningDiagramFileOfThe";
        
        public const string resx_ErrorPortalWithGuid_eq__0_Not = "ErrorPortalWithGuid_eq__0_Not";
        
        public const string resx_ExcludeFromSection = "ExcludeFromSection";
        
        public const string resx_Exit = "Exit";
        
        public const string resx_Export = "Export";
        
        public const string resx_File = "File";
        
        public const string resx_File_0_NotFound = "File_0_NotFound";
        
        public const string resx_Find = "Find";
        
        public const string resx_FindNext = "FindNext";
        
        public const string resx_FollowTheLink = "FollowTheLink";
        
        public const string resx_ForConversionErrorsDetailsSee = "ForConversionErrorsDetailsSee";
        
        public const string resx_Forward = "Forward";
        
        public const string resx_GeneratingPortal = "GeneratingPortal";
        
        public const string resx_Help = "Help";
        
        public const string resx_Help1 = "Help1";
        
        public const string resx_HelpSetup = "HelpSetup";
        
        public const string resx_Import = "Import";
        
        public const string resx_ImpossibleToConvertString_0_Into = "ImpossibleToConvertString_0_Into";
        
        public const string resx_KeyValuesUniquenessViolation = "KeyValuesUniquenessViolation";
        
        public const string resx_LicenseError = "LicenseError";
        
        public const string resx_LicenseServer = "LicenseServer";
        
        public const string resx_Load = "Load";
        
        public const string resx_Log = "Log";
        
        public const string resx_MsExcelFiles = "MsExcelFiles";
        
        public const string resx_MustBeSet = "MustBeSet";
        
        public const string resx_Name = "Name";
        
        public const string resx_Name1 = "Name1";
        
        public const string resx_Next = "Next";
        
        public const string resx_NoResultsFound = "NoResultsFound";
        
        public const string resx_Object = "Object";
        
        public const string resx_Objects = "Objects";
        
        public const string resx_Ok = "Ok";
        
        public const string resx_Open = "Open";
        
        public const string resx_OpenInMsExcel = "OpenInMsExcel";
        
        public const string resx_OpenObjectAtPortal = "OpenObjectAtPortal";
        
        public const string resx_OpenObjectSurveyAtPortal = "OpenObjectSurveyAtPortal";
        
        public const string resx_Other = "Other";
        
        public const string resx_Parent = "Parent";
        
        public const string resx_Paste = "Paste";
        
        public const string resx_Pause = "Pause";
        
        public const string resx_PortalCanBeGeneratedUsing = "PortalCanBeGeneratedUsing";
        
        public const string resx_Properties = "Properties";
        
        public const string resx_Properties1 = "Properties1";
        
        public const string resx_Property = "Property";
        
        public const string resx_ReferencesToClass = "ReferencesToClass";
        
        public const string resx_Refresh = "Refresh";
        
        public const string resx_ReportsCanBeGeneratedOnly = "ReportsCanBeGeneratedOnly";
        
        public const string resx_Save = "Save";
        
        public const string resx_SearchReferencesToClass = "SearchReferencesToClass";
        
        public const string resx_SearchResults = "SearchResults";
        
        public const string resx_SelectAll = "SelectAll";
        
        public const string resx_SelectLanguage = "SelectLanguage";
        
        public const string resx_SerialNumber = "SerialNumber";
        
        public const string resx_Start = "Start";
        
        public const string resx_Status = "Status";
        
        public const string resx_Step_0_ = "Step_0_";
        
        public const string resx_Stop = "Stop";
        
        public const string resx_Sys__0_Restartportalprocesstime_eq__1_ = "Sys__0_Restartportalprocesstime_eq__1_";
        
        public const string resx_Sys_ArgsError_0_ = "Sys_ArgsError_0_";
        
        public const string resx_Sys_DebugObjectNotChangedWhileEditing = "Sys_DebugObjectNotChangedWhileEditing";
        
        public const string resx_Sys_Excluding_0_ = "Sys_Excluding_0_";
        
        public const string resx_Sys_FailedToExportUserToPortal = "Sys_FailedToExportUserToPortal";
        
        public const string resx_Sys_Finish = "Sys_Finish";
        
        public const string resx_Sys_Including_0_ = "Sys_Including_0_";
        
        public const string resx_Sys_ModulesAlreadyInitialized = "Sys_ModulesAlreadyInitialized";
        
        public const string resx_Sys_ModulesNotInitialized = "Sys_ModulesNotInitialized";
        
        public const string resx_Sys_OutgoingXmlPackageTo_0__1_ = "Sys_OutgoingXmlPackageTo_0__1_";
        
        public const string resx_Sys_RunUpdateVariablesInMsWord = "Sys_RunUpdateVariablesInMsWord";
        
        public const string resx_Sys_Start1 = "Sys_Start1";
        
        public const string resx_Sys_UpdatingFields = "Sys_UpdatingFields";
        
        public const string resx_SystemInformation = "SystemInformation";
        
        public const string resx_SystemName = "SystemName";
        
        public const string resx_Test = "Test";
        
        public const string resx_Text = "Text";
        
        public const string resx_The_0_DatabaseHasNo = "The_0_DatabaseHasNo";
        
        public const string resx_ThereAreActiveConnectionsToThe = "ThereAreActiveConnectionsToThe";
        
        public const string resx_Undelete = "Undelete";
        
        public const string resx_Up = "Up";
        
        public const string resx_User = "User";
        
        public const string resx_User_0_WorkingStation_1_Application = "User_0_WorkingStation_1_Application";
        
        public const string resx_UserRegistration = "UserRegistration";
        
        public const string resx_ViewHelp = "ViewHelp";
        
        public const string resx_Warning = "Warning";
        
        public const string resx_Warning1 = "Warning1";
        
        public const string resx_WarningTheResolutionMayBeInsufficient = "WarningTheResolutionMayBeInsufficient";
        
        public const string resx_WikiSite = "WikiSite";
        
        public const string resx_WorkPeriod = "WorkPeriod";
        
        public const string resx_YouAreUsingTheUnsupportedVersion = "YouAreUsingTheUnsupportedVersion";

        private static RenviTec.CommonResources.ResXResourceManager manager;

        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static RenviTec.CommonResources.ResXResourceManager ResourceManager {
            get {
                return manager;
            }
        }

        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return RenviTec.CommonResources.Languages.CurrentUICulture;
            }
        }

        public static string GetResourceInDataLanguage(string resourceId)
        {
            return manager.GetResourceInDataLanguage(resourceId);
        }


        static Res_CommonResources() {
            string baseName;
            string envKey;
            RenviTec.CommonResources.ResXResourceManager.GetResourceManagerInitArgs(
                    System.Reflection.Assembly.GetExecutingAssembly(),
                    out baseName, out envKey);
            manager = new RenviTec.CommonResources.ResXResourceManager(baseName, envKey);
        }


        /// <summary>
        ///   Ищет локализованную строку, похожую на About.
        /// </summary>
        public static string About {
            get {
                return manager.GetString("About", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Add.
        /// </summary>
        public static string Add {
            get {
                return manager.GetString("Add", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Add Folder.
        /// </summary>
        public static string AddFolder {
            get {
                return manager.GetString("AddFolder", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Address.
        /// </summary>
        public static string Address {
            get {
                return manager.GetString("Address", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Add to the current level.
        /// </summary>
        public static string AddToTheCurrentLevel {
            get {
                return manager.GetString("AddToTheCurrentLevel", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Advanced.
        /// </summary>
        public static string Advanced {
            get {
                return manager.GetString("Advanced", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Apply.
        /// </summary>
        public static string Apply {
            get {
                return manager.GetString("Apply", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Back.
        /// </summary>
        public static string Back {
            get {
                return manager.GetString("Back", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return manager.GetString("Cancel", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Change.
        /// </summary>
        public static string Change {
            get {
                return manager.GetString("Change", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Changes have not been saved. Do you really want to leave the changed ?.
        /// </summary>
        public static string ChangesHaveNotBeenSavedDo {
            get {
                return manager.GetString("ChangesHaveNotBeenSavedDo", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Class &quot;{0}&quot; not found.
        /// </summary>
        public static string Class_0_NotFound {
            get {
                return manager.GetString("Class_0_NotFound", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Class with the name &quot;{0}&quot; found by GUID &quot;{1}&quot; .
        ///Перепроверьте , пожалуйста , информацию  об объекте - добавлен ли объект в проект?.
        /// </summary>
        public static string Class_0_ThatHasThe {
            get {
                return manager.GetString("Class_0_ThatHasThe", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Clear.
        /// </summary>
        public static string Clear {
            get {
                return manager.GetString("Clear", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Close.
        /// </summary>
        public static string Close {
            get {
                return manager.GetString("Close", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Comment.
        /// </summary>
        public static string Comment {
            get {
                return manager.GetString("Comment", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Confirmation.
        /// </summary>
        public static string Confirmation {
            get {
                return manager.GetString("Confirmation", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Conversion completed..
        /// </summary>
        public static string ConversionCompleted {
            get {
                return manager.GetString("ConversionCompleted", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Copy.
        /// </summary>
        public static string Copy {
            get {
                return manager.GetString("Copy", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Copy cell text.
        /// </summary>
        public static string CopyCellText {
            get {
                return manager.GetString("CopyCellText", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Copy text to clipboard.
        /// </summary>
        public static string CopyTextToClipboard {
            get {
                return manager.GetString("CopyTextToClipboard", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Create.
        /// </summary>
        public static string Create {
            get {
                return manager.GetString("Create", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Create filter by property of class &quot;{0}&quot;.
        /// </summary>
        public static string CreateFilterByClassProperty {
            get {
                return manager.GetString("CreateFilterByClassProperty", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Database.
        /// </summary>
        public static string Database {
            get {
                return manager.GetString("Database", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Database maintenance.
        /// </summary>
        public static string DatabaseMaintenance {
            get {
                return manager.GetString("DatabaseMaintenance", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Database server.
        /// </summary>
        public static string DatabaseServer {
            get {
                return manager.GetString("DatabaseServer", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Count:.
        /// </summary>
        public static string DataString_Count {
            get {
                return manager.GetString("DataString_Count", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Generating reports:.
        /// </summary>
        public static string DataString_GeneratingReports {
            get {
                return manager.GetString("DataString_GeneratingReports", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Portal status:.
        /// </summary>
        public static string DataString_PortalStatus {
            get {
                return manager.GetString("DataString_PortalStatus", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Date.
        /// </summary>
        public static string Date {
            get {
                return manager.GetString("Date", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Delete.
        /// </summary>
        public static string Delete {
            get {
                return manager.GetString("Delete", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Delete selected rows.
        /// </summary>
        public static string DeleteSelectedRows {
            get {
                return manager.GetString("DeleteSelectedRows", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Demo database.
        /// </summary>
        public static string DemoDatabase {
            get {
                return manager.GetString("DemoDatabase", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Demo version.
        /// </summary>
        public static string DemoVersion {
            get {
                return manager.GetString("DemoVersion", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Descendant.
        /// </summary>
        public static string Descendant {
            get {
                return manager.GetString("Descendant", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Description.
        /// </summary>
        public static string Description {
            get {
                return manager.GetString("Description", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Details.
        /// </summary>
        public static string Details {
            get {
                return manager.GetString("Details", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Down.
        /// </summary>
        public static string Down {
            get {
                return manager.GetString("Down", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Error.
        /// </summary>
        public static string Error {
            get {
                return manager.GetString("Error", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Failed to open Microsoft Excel.
        ///Make sure Microsoft Excel installed on your computer..
        /// </summary>
        public static string ErrorFailedToOpenMsExcel {
            get {
                return manager.GetString("ErrorFailedToOpenMsExcel", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Error opening diagram {0} , file {1}&apos; ({2}):
        ///{3}.
        /// </summary>
        public static string ErrorOpeningDiagramFileOfThe {
            get {
                return manager.GetString("ErrorOpeningDiagramFileOfThe", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Error: Portal with GUID = &quot;{0}&quot; не обнаружен, перенастройте портал.
        /// </summary>
        public static string ErrorPortalWithGuid_eq__0_Not {
            get {
                return manager.GetString("ErrorPortalWithGuid_eq__0_Not", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Exclude from section.
        /// </summary>
        public static string ExcludeFromSection {
            get {
                return manager.GetString("ExcludeFromSection", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Exit.
        /// </summary>
        public static string Exit {
            get {
                return manager.GetString("Exit", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Export.
        /// </summary>
        public static string Export {
            get {
                return manager.GetString("Export", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на File.
        /// </summary>
        public static string File {
            get {
                return manager.GetString("File", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на File &quot;{0}&quot; not found.
        /// </summary>
        public static string File_0_NotFound {
            get {
                return manager.GetString("File_0_NotFound", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Find.
        /// </summary>
        public static string Find {
            get {
                return manager.GetString("Find", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Find Next.
        /// </summary>
        public static string FindNext {
            get {
                return manager.GetString("FindNext", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Follow the link.
        /// </summary>
        public static string FollowTheLink {
            get {
                return manager.GetString("FollowTheLink", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на For conversion errors details see {0}.
        /// </summary>
        public static string ForConversionErrorsDetailsSee {
            get {
                return manager.GetString("ForConversionErrorsDetailsSee", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Forward.
        /// </summary>
        public static string Forward {
            get {
                return manager.GetString("Forward", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Формирование портала.
        /// </summary>
        public static string GeneratingPortal {
            get {
                return manager.GetString("GeneratingPortal", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Help.
        /// </summary>
        public static string Help {
            get {
                return manager.GetString("Help", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Help.
        /// </summary>
        public static string Help1 {
            get {
                return manager.GetString("Help1", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Setup guidelines.
        /// </summary>
        public static string HelpSetup {
            get {
                return manager.GetString("HelpSetup", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Import.
        /// </summary>
        public static string Import {
            get {
                return manager.GetString("Import", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Impossible to convert string &quot;{0}&quot; into.
        /// </summary>
        public static string ImpossibleToConvertString_0_Into {
            get {
                return manager.GetString("ImpossibleToConvertString_0_Into", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Values of the attributes %1$s do not match the values of the key columns.
        /// </summary>
        public static string KeyValuesUniquenessViolation {
            get {
                return manager.GetString("KeyValuesUniquenessViolation", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка лицензии.
        /// </summary>
        public static string LicenseError {
            get {
                return manager.GetString("LicenseError", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на License Server.
        /// </summary>
        public static string LicenseServer {
            get {
                return manager.GetString("LicenseServer", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Load.
        /// </summary>
        public static string Load {
            get {
                return manager.GetString("Load", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Log.
        /// </summary>
        public static string Log {
            get {
                return manager.GetString("Log", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Microsoft Excel Files.
        /// </summary>
        public static string MsExcelFiles {
            get {
                return manager.GetString("MsExcelFiles", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Must be set.
        /// </summary>
        public static string MustBeSet {
            get {
                return manager.GetString("MustBeSet", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Name.
        /// </summary>
        public static string Name {
            get {
                return manager.GetString("Name", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Name.
        /// </summary>
        public static string Name1 {
            get {
                return manager.GetString("Name1", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Next.
        /// </summary>
        public static string Next {
            get {
                return manager.GetString("Next", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на No results found..
        /// </summary>
        public static string NoResultsFound {
            get {
                return manager.GetString("NoResultsFound", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Object.
        /// </summary>
        public static string Object {
            get {
                return manager.GetString("Object", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Objects.
        /// </summary>
        public static string Objects {
            get {
                return manager.GetString("Objects", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на OK.
        /// </summary>
        public static string Ok {
            get {
                return manager.GetString("Ok", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Open.
        /// </summary>
        public static string Open {
            get {
                return manager.GetString("Open", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Open in MS Excel.
        /// </summary>
        public static string OpenInMsExcel {
            get {
                return manager.GetString("OpenInMsExcel", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Open objects at portal.
        /// </summary>
        public static string OpenObjectAtPortal {
            get {
                return manager.GetString("OpenObjectAtPortal", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Open survey of objects at portal.
        /// </summary>
        public static string OpenObjectSurveyAtPortal {
            get {
                return manager.GetString("OpenObjectSurveyAtPortal", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Other.
        /// </summary>
        public static string Other {
            get {
                return manager.GetString("Other", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Parent.
        /// </summary>
        public static string Parent {
            get {
                return manager.GetString("Parent", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Paste.
        /// </summary>
        public static string Paste {
            get {
                return manager.GetString("Paste", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Pause.
        /// </summary>
        public static string Pause {
            get {
                return manager.GetString("Pause", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Portal can be generated using .
        /// </summary>
        public static string PortalCanBeGeneratedUsing {
            get {
                return manager.GetString("PortalCanBeGeneratedUsing", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Properties.
        /// </summary>
        public static string Properties {
            get {
                return manager.GetString("Properties", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Properties.
        /// </summary>
        public static string Properties1 {
            get {
                return manager.GetString("Properties1", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Property.
        /// </summary>
        public static string Property {
            get {
                return manager.GetString("Property", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на References to class {0}:.
        /// </summary>
        public static string ReferencesToClass {
            get {
                return manager.GetString("ReferencesToClass", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Refresh.
        /// </summary>
        public static string Refresh {
            get {
                return manager.GetString("Refresh", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Reports can be generated only .
        /// </summary>
        public static string ReportsCanBeGeneratedOnly {
            get {
                return manager.GetString("ReportsCanBeGeneratedOnly", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Save.
        /// </summary>
        public static string Save {
            get {
                return manager.GetString("Save", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Search references to class &quot;{0}&quot;.
        /// </summary>
        public static string SearchReferencesToClass {
            get {
                return manager.GetString("SearchReferencesToClass", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Search results.
        /// </summary>
        public static string SearchResults {
            get {
                return manager.GetString("SearchResults", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Select all.
        /// </summary>
        public static string SelectAll {
            get {
                return manager.GetString("SelectAll", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Select language.
        /// </summary>
        public static string SelectLanguage {
            get {
                return manager.GetString("SelectLanguage", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Serial number.
        /// </summary>
        public static string SerialNumber {
            get {
                return manager.GetString("SerialNumber", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Start.
        /// </summary>
        public static string Start {
            get {
                return manager.GetString("Start", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Status.
        /// </summary>
        public static string Status {
            get {
                return manager.GetString("Status", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Step {0} .
        /// </summary>
        public static string Step_0_ {
            get {
                return manager.GetString("Step_0_", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Stop.
        /// </summary>
        public static string Stop {
            get {
                return manager.GetString("Stop", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр командной строки запуска &quot;{0}&quot; для периодического перезапуска публикации: restartportalprocesstime = {1} (0 - не перезапускать).
        /// </summary>
        public static string Sys__0_Restartportalprocesstime_eq__1_ {
            get {
                return manager.GetString("Sys__0_Restartportalprocesstime_eq__1_", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка задания ключей : {0}.
        /// </summary>
        public static string Sys_ArgsError_0_ {
            get {
                return manager.GetString("Sys_ArgsError_0_", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Debug object. The object has not changed while editing the module {0}.
        /// </summary>
        public static string Sys_DebugObjectNotChangedWhileEditing {
            get {
                return manager.GetString("Sys_DebugObjectNotChangedWhileEditing", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Excluding &quot;{0}&quot;.
        /// </summary>
        public static string Sys_Excluding_0_ {
            get {
                return manager.GetString("Sys_Excluding_0_", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось выгрузить в отчет пользователя для {0}.
        /// </summary>
        public static string Sys_FailedToExportUserToPortal {
            get {
                return manager.GetString("Sys_FailedToExportUserToPortal", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Done.
        /// </summary>
        public static string Sys_Finish {
            get {
                return manager.GetString("Sys_Finish", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Including &quot;{0}&quot;.
        /// </summary>
        public static string Sys_Including_0_ {
            get {
                return manager.GetString("Sys_Including_0_", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Modules already initialized.
        /// </summary>
        public static string Sys_ModulesAlreadyInitialized {
            get {
                return manager.GetString("Sys_ModulesAlreadyInitialized", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Modules were not initialized.
        /// </summary>
        public static string Sys_ModulesNotInitialized {
            get {
                return manager.GetString("Sys_ModulesNotInitialized", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Исходящий XML-пакет на {0} ({1}):.
        /// </summary>
        public static string Sys_OutgoingXmlPackageTo_0__1_ {
            get {
                return manager.GetString("Sys_OutgoingXmlPackageTo_0__1_", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на {0}.
        ///
        ///{1}
        ///Run Update variables in MS Word?.
        /// </summary>
        public static string Sys_RunUpdateVariablesInMsWord {
            get {
                return manager.GetString("Sys_RunUpdateVariablesInMsWord", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Start.
        /// </summary>
        public static string Sys_Start1 {
            get {
                return manager.GetString("Sys_Start1", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Updating fields.
        /// </summary>
        public static string Sys_UpdatingFields {
            get {
                return manager.GetString("Sys_UpdatingFields", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на System information.
        /// </summary>
        public static string SystemInformation {
            get {
                return manager.GetString("SystemInformation", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Name.
        /// </summary>
        public static string SystemName {
            get {
                return manager.GetString("SystemName", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Test.
        /// </summary>
        public static string Test {
            get {
                return manager.GetString("Test", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Text.
        /// </summary>
        public static string Text {
            get {
                return manager.GetString("Text", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на The {0} database has no &quot;BEGIN TRAN&quot; count = {1}.
        /// </summary>
        public static string The_0_DatabaseHasNo {
            get {
                return manager.GetString("The_0_DatabaseHasNo", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на There are active connections to the {0} database.
        /// </summary>
        public static string ThereAreActiveConnectionsToThe {
            get {
                return manager.GetString("ThereAreActiveConnectionsToThe", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Undelete.
        /// </summary>
        public static string Undelete {
            get {
                return manager.GetString("Undelete", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Up.
        /// </summary>
        public static string Up {
            get {
                return manager.GetString("Up", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на User:.
        /// </summary>
        public static string User {
            get {
                return manager.GetString("User", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на User &quot;{0}&quot; Working station &quot;{1}&quot; Application &quot;{2}&quot;.
        /// </summary>
        public static string User_0_WorkingStation_1_Application {
            get {
                return manager.GetString("User_0_WorkingStation_1_Application", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на User registration.
        /// </summary>
        public static string UserRegistration {
            get {
                return manager.GetString("UserRegistration", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на View help.
        /// </summary>
        public static string ViewHelp {
            get {
                return manager.GetString("ViewHelp", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Warning.
        /// </summary>
        public static string Warning {
            get {
                return manager.GetString("Warning", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Warning.
        /// </summary>
        public static string Warning1 {
            get {
                return manager.GetString("Warning1", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Warning the resolution may be insufficient to view this system to its full extent..
        /// </summary>
        public static string WarningTheResolutionMayBeInsufficient {
            get {
                return manager.GetString("WarningTheResolutionMayBeInsufficient", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Visit the product Wiki site.
        /// </summary>
        public static string WikiSite {
            get {
                return manager.GetString("WikiSite", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Work period.
        /// </summary>
        public static string WorkPeriod {
            get {
                return manager.GetString("WorkPeriod", Culture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на You are using the unsupported version &quot;{0}&quot; of shipment format.
        /// </summary>
        public static string YouAreUsingTheUnsupportedVersion {
            get {
                return manager.GetString("YouAreUsingTheUnsupportedVersion", Culture);
            }
        }
    }
}
