/*
 * Exposes a fixed set of localized user-interface strings through one resource manager shared by
 * every static member. The static constructor builds that manager once, with arguments derived
 * from the assembly this class is compiled into. Each string property then asks the manager for
 * its own key in the culture that Languages.CurrentUICulture reports at that moment, so nothing is
 * cached here and every read goes back to the manager. The key names are also published as
 * constants, so callers can pass them to ResourceManager or GetResourceInDataLanguage themselves
 * instead of using the typed properties.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;

using Byte.CommonResources;

namespace Byte.ORM
{
  /// <summary>
  /// All members are static and the class holds no instance state, so creating an instance gives
  /// nothing beyond what the static members already provide.
  /// </summary>
  public class Res_CommonResources
  {
    /// <summary>
    /// Holds the single manager shared by every property and method of the class. It is assigned in
    /// the static constructor, so no member can observe it unset through normal access.
    /// </summary>
    private static ResXResourceManager manager;

    /// <summary>
    /// The runtime runs this constructor exactly once, before the first access to a static property
    /// or method, even when several threads reach the class at the same time. Reading a resx_
    /// constant does not trigger it, because constants are compiled into the caller. If Init
    /// throws, the runtime wraps the exception in TypeInitializationException, and every later
    /// access to this class throws as well for the life of the application domain.
    /// </summary>
    static Res_CommonResources()
    {
      // Init runs before any property can be read, so the getters below never need a null check or
      // lazy creation of their own.
      manager = Init();
    }

    #region Res_CommonResources

    /// <summary>
    /// Returns the shared instance itself. Callers can look up a key from the resx_ constants
    /// directly, or with a culture other than Culture, and they go through the same manager the
    /// properties use.
    /// </summary>
    public static ResXResourceManager ResourceManager
    {
      get { return manager; }
    }


    /// <summary>
    /// This value is evaluated on every get and never stored. For example, if the UI language is
    /// switched between two reads of Ok, the first read uses the old culture and the second uses
    /// the new one, with no reset needed here.
    /// </summary>
    public static CultureInfo Culture
    {
      get { return Languages.CurrentUICulture; }
    }


    /// <summary>
    /// Unlike the typed properties, this passes no culture. The manager's own
    /// GetResourceInDataLanguage decides which language to use, so the result can differ from the
    /// matching property for the same key.
    /// </summary>
    public static string GetResourceInDataLanguage(string resourceId)
    {
      // Any key string is accepted, so a resx_ constant keeps the call in step with the keys the
      // properties use.
      return manager.GetResourceInDataLanguage(resourceId);
    }

    /// <summary>
    /// Called only from the static constructor. It derives where the resources live from this
    /// class's assembly rather than from a hard-coded name.
    /// </summary>
    private static ResXResourceManager Init()
    {
      string baseName;
      string resourceDirPath;
      // GetExecutingAssembly returns the assembly that contains this code. If the class is moved
      // into another project, both baseName and resourceDirPath follow that new assembly, and the
      // lookup location changes with it.
      ResXResourceManager.GetResourceManagerInitArgs(
        System.Reflection.Assembly.GetExecutingAssembly(), out baseName, out resourceDirPath);
      // Nothing here checks the two out values. Whatever GetResourceManagerInitArgs sets is passed
      // on unchanged to the constructor.
      return new ResXResourceManager(baseName, resourceDirPath);
    }

    /// <summary>
    /// Each constant's value is its name without the resx_ prefix. The prefix is needed because C#
    /// forbids two members with the same name, and a property with the bare name sits below.
    /// Constants are copied into calling assemblies at compile time, so changing a value here also
    /// means recompiling every caller that uses it.
    /// </summary>
    public const string resx_About = "About";
    public const string resx_AccessPermissions = "AccessPermissions";
    public const string resx_Add = "Add";
    public const string resx_AddFolder = "AddFolder";
    public const string resx_Address = "Address";
    public const string resx_AddToTheCurrentLevel = "AddToTheCurrentLevel";
    public const string resx_Advanced = "Advanced";
    public const string resx_Apply = "Apply";
    public const string resx_AutoUpdate = "AutoUpdate";
    public const string resx_Back = "Back";
    public const string resx_Branch = "Branch";
    /// <summary>
    /// Branch0AccessDenied and Branch0ReadOnly contain a bare 0 with no surrounding underscores, so
    /// the _0_ naming rule below does not mark them as format keys. Check the resource text before
    /// passing it to string.Format.
    /// </summary>
    public const string resx_Branch0AccessDenied = "Branch0AccessDenied";
    public const string resx_Branch0ReadOnly = "Branch0ReadOnly";
    public const string resx_Cancel = "Cancel";
    public const string resx_Change = "Change";
    public const string resx_ChangesHaveNotBeenSavedDo = "ChangesHaveNotBeenSavedDo";
    public const string resx_Class = "Class";
    /// <summary>
    /// Keys with _0_ or _1_ in the name hold format placeholders. The returned text is meant to go
    /// through string.Format with as many arguments as there are placeholders. For example,
    /// Class_0_NotFound takes one argument, and User_0_WorkingStation_1_Application takes three.
    /// </summary>
    public const string resx_Class_0_NotFound = "Class_0_NotFound";
    /// <summary>
    /// The key text must match the resource entry exactly, character for character. Renaming the
    /// constant's value without renaming the entry breaks both this constant and the
    /// Class_0_ThatHasThe property.
    /// </summary>
    public const string resx_Class_0_ThatHasThe = "Class_0_ThatHasThe";
    public const string resx_Clear = "Clear";
    public const string resx_Close = "Close";
    public const string resx_Comment = "Comment";
    public const string resx_Confirmation = "Confirmation";
    public const string resx_ConversionCompleted = "ConversionCompleted";
    public const string resx_Copy = "Copy";
    public const string resx_CopyCellText = "CopyCellText";
    public const string resx_CopyTextToClipboard = "CopyTextToClipboard";
    public const string resx_Count = "Count";
    public const string resx_Create = "Create";
    public const string resx_CreateFilterByClassProperty = "CreateFilterByClassProperty";
    public const string resx_Database = "Database";
    public const string resx_DatabaseMaintenance = "DatabaseMaintenance";
    public const string resx_DatabaseServer = "DatabaseServer";
    /// <summary>
    /// Count and DataString_Count are separate keys, each looked up on its own. The DataString_
    /// prefix is simply part of the key string, and the manager sees nothing special in it.
    /// </summary>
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
    public const string resx_Dismiss = "Dismiss";
    public const string resx_Down = "Down";
    public const string resx_Error = "Error";
    /// <summary>
    /// The trailing underscore is part of the key, so ErrorEditingUdl_0 without it would name a
    /// different entry.
    /// </summary>
    public const string resx_ErrorEditingUdl_0_ = "ErrorEditingUdl_0_";
    public const string resx_ErrorFailedToOpenMsExcel = "ErrorFailedToOpenMsExcel";
    public const string resx_ErrorOpeningDiagramFileOfThe = "ErrorOpeningDiagramFileOfThe";
    /// <summary>
    /// The doubled underscores around eq and 0 are literal parts of the key. The resource entry
    /// must contain them exactly as written here.
    /// </summary>
    public const string resx_ErrorPortalWithGuid_eq__0_Not = "ErrorPortalWithGuid_eq__0_Not";
    /// <summary>
    /// This name ends in _0_1 rather than _1_. Count the placeholders in the resource text itself
    /// before deciding how many arguments to pass to string.Format.
    /// </summary>
    public const string resx_ExceptionInTheSvgIcon_0_1 = "ExceptionInTheSvgIcon_0_1";
    public const string resx_ExcludeFromSection = "ExcludeFromSection";
    public const string resx_Exit = "Exit";
    public const string resx_Export = "Export";
    public const string resx_FailedToGetListOfDatabase = "FailedToGetListOfDatabase";
    public const string resx_FailedToGetListOfFields = "FailedToGetListOfFields";
    public const string resx_FailedToOpenTheDatabase = "FailedToOpenTheDatabase";
    public const string resx_File = "File";
    public const string resx_File_0_NotFound = "File_0_NotFound";
    public const string resx_Find = "Find";
    public const string resx_FindNext = "FindNext";
    public const string resx_FollowTheLink = "FollowTheLink";
    public const string resx_ForConversionErrorsDetailsSee = "ForConversionErrorsDetailsSee";
    public const string resx_Forward = "Forward";
    public const string resx_GeneratingPortal = "GeneratingPortal";
    public const string resx_Help = "Help";
    /// <summary>
    /// Help and Help1 are distinct keys, and the same holds for Name/Name1, Properties/Properties1
    /// and Warning/Warning1. Each pair member is fetched independently, and changing one entry
    /// leaves the other untouched.
    /// </summary>
    public const string resx_Help1 = "Help1";
    public const string resx_HelpSetup = "HelpSetup";
    public const string resx_Import = "Import";
    public const string resx_ImpossibleToConvertString_0_Into = "ImpossibleToConvertString_0_Into";
    public const string resx_KeyValuesUniquenessViolation = "KeyValuesUniquenessViolation";
    public const string resx_LicenseError = "LicenseError";
    public const string resx_LicenseServer = "LicenseServer";
    public const string resx_Load = "Load";
    public const string resx_Log = "Log";
    public const string resx_MessageFromTheSupportTeam = "MessageFromTheSupportTeam";
    public const string resx_MsExcelFiles = "MsExcelFiles";
    public const string resx_MustBeSet = "MustBeSet";
    public const string resx_Name = "Name";
    public const string resx_Name1 = "Name1";
    public const string resx_Next = "Next";
    public const string resx_NoResultsFound = "NoResultsFound";
    public const string resx_NotificationSettingsChange = "NotificationSettingsChange";
    public const string resx_Object = "Object";
    public const string resx_ObjectPermissions = "ObjectPermissions";
    public const string resx_Objects = "Objects";
    public const string resx_ObjectsCanOnlyBeTransferredWithin = "ObjectsCanOnlyBeTransferredWithin";
    public const string resx_Ok = "Ok";
    public const string resx_Open = "Open";
    public const string resx_OpenInMsExcel = "OpenInMsExcel";
    public const string resx_OpenObjectAtPortal = "OpenObjectAtPortal";
    public const string resx_OpenObjectLocation = "OpenObjectLocation";
    public const string resx_OpenObjectSurveyAtPortal = "OpenObjectSurveyAtPortal";
    public const string resx_OpenWebForm = "OpenWebForm";
    public const string resx_Other = "Other";
    public const string resx_Parent = "Parent";
    public const string resx_Paste = "Paste";
    public const string resx_PasteOnlyFigures = "PasteOnlyFigures";
    public const string resx_Pause = "Pause";
    public const string resx_PortalCanBeGeneratedUsing = "PortalCanBeGeneratedUsing";
    public const string resx_Properties = "Properties";
    public const string resx_Properties1 = "Properties1";
    public const string resx_Property = "Property";
    public const string resx_ReferencesToClass = "ReferencesToClass";
    public const string resx_Refresh = "Refresh";
    public const string resx_ReportsCanBeGeneratedOnly = "ReportsCanBeGeneratedOnly";
    public const string resx_ResourceParsingTookTooLong = "ResourceParsingTookTooLong";
    public const string resx_Save = "Save";
    public const string resx_SearchReferencesToClass = "SearchReferencesToClass";
    public const string resx_SearchResults = "SearchResults";
    public const string resx_Select = "Select";
    public const string resx_SelectAll = "SelectAll";
    public const string resx_SelectLanguage = "SelectLanguage";
    public const string resx_SerialNumber = "SerialNumber";
    public const string resx_ShowDescription = "ShowDescription";
    public const string resx_Skip = "Skip";
    public const string resx_Start = "Start";
    public const string resx_Status = "Status";
    public const string resx_Step_0_ = "Step_0_";
    public const string resx_Stop = "Stop";
    /// <summary>
    /// Keys beginning with Sys_ follow the same lookup as every other key. The prefix only becomes
    /// part of the string passed to the manager.
    /// </summary>
    public const string resx_Sys__0_Restartportalprocesstime_eq__1_ = "Sys__0_Restartportalprocesstime_eq__1_";
    public const string resx_Sys_ArgsError_0_ = "Sys_ArgsError_0_";
    public const string resx_Sys_DebugObjectNotChangedWhileEditing = "Sys_DebugObjectNotChangedWhileEditing";
    public const string resx_Sys_Excluding_0_ = "Sys_Excluding_0_";
    public const string resx_Sys_FailedToExportUserToPortal = "Sys_FailedToExportUserToPortal";
    public const string resx_Sys_FailedToSaveObjectOf = "Sys_FailedToSaveObjectOf";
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
    public const string resx_WorkPeriod = "WorkPeriod";
    /// <summary>
    /// This is the last key constant. A new string needs a constant here and a matching property
    /// below, with the property passing that constant and Culture to GetString.
    /// </summary>
    public const string resx_YouAreUsingTheUnsupportedVersion = "YouAreUsingTheUnsupportedVersion";


    /// <summary>
    /// Every property from here on follows one pattern: it calls GetString with its own constant
    /// and the current Culture on each read. Holding the returned string keeps the old language
    /// after a switch, while reading the property again picks up the new one.
    /// </summary>
    public static string About
    {
      get { return manager.GetString(resx_About, Culture); }
    }

    public static string AccessPermissions
    {
      get { return manager.GetString(resx_AccessPermissions, Culture); }
    }

    public static string Add
    {
      get { return manager.GetString(resx_Add, Culture); }
    }

    public static string AddFolder
    {
      get { return manager.GetString(resx_AddFolder, Culture); }
    }

    public static string Address
    {
      get { return manager.GetString(resx_Address, Culture); }
    }

    public static string AddToTheCurrentLevel
    {
      get { return manager.GetString(resx_AddToTheCurrentLevel, Culture); }
    }

    public static string Advanced
    {
      get { return manager.GetString(resx_Advanced, Culture); }
    }

    public static string Apply
    {
      get { return manager.GetString(resx_Apply, Culture); }
    }

    public static string AutoUpdate
    {
      get { return manager.GetString(resx_AutoUpdate, Culture); }
    }

    public static string Back
    {
      get { return manager.GetString(resx_Back, Culture); }
    }

    public static string Branch
    {
      get { return manager.GetString(resx_Branch, Culture); }
    }

    /// <summary>
    /// The value comes back exactly as stored, with no substitution here. Whether a caller must
    /// format it depends only on the resource text.
    /// </summary>
    public static string Branch0AccessDenied
    {
      get { return manager.GetString(resx_Branch0AccessDenied, Culture); }
    }

    public static string Branch0ReadOnly
    {
      get { return manager.GetString(resx_Branch0ReadOnly, Culture); }
    }

    public static string Cancel
    {
      get { return manager.GetString(resx_Cancel, Culture); }
    }

    public static string Change
    {
      get { return manager.GetString(resx_Change, Culture); }
    }

    public static string ChangesHaveNotBeenSavedDo
    {
      get { return manager.GetString(resx_ChangesHaveNotBeenSavedDo, Culture); }
    }

    public static string Class
    {
      get { return manager.GetString(resx_Class, Culture); }
    }

    /// <summary>
    /// Trace: with a resource text such as "Class {0} not found", string.Format(Class_0_NotFound,
    /// "Invoice") yields "Class Invoice not found". If the caller passes no argument, string.Format
    /// throws FormatException.
    /// </summary>
    public static string Class_0_NotFound
    {
      get { return manager.GetString(resx_Class_0_NotFound, Culture); }
    }

    public static string Class_0_ThatHasThe
    {
      get { return manager.GetString(resx_Class_0_ThatHasThe, Culture); }
    }

    public static string Clear
    {
      get { return manager.GetString(resx_Clear, Culture); }
    }

    public static string Close
    {
      get { return manager.GetString(resx_Close, Culture); }
    }

    public static string Comment
    {
      get { return manager.GetString(resx_Comment, Culture); }
    }

    public static string Confirmation
    {
      get { return manager.GetString(resx_Confirmation, Culture); }
    }

    public static string ConversionCompleted
    {
      get { return manager.GetString(resx_ConversionCompleted, Culture); }
    }

    public static string Copy
    {
      get { return manager.GetString(resx_Copy, Culture); }
    }

    public static string CopyCellText
    {
      get { return manager.GetString(resx_CopyCellText, Culture); }
    }

    public static string CopyTextToClipboard
    {
      get { return manager.GetString(resx_CopyTextToClipboard, Culture); }
    }

    /// <summary>
    /// Reads Count's own key, not DataString_Count. The two properties can hold different text.
    /// </summary>
    public static string Count
    {
      get { return manager.GetString(resx_Count, Culture); }
    }

    public static string Create
    {
      get { return manager.GetString(resx_Create, Culture); }
    }

    public static string CreateFilterByClassProperty
    {
      get { return manager.GetString(resx_CreateFilterByClassProperty, Culture); }
    }

    public static string Database
    {
      get { return manager.GetString(resx_Database, Culture); }
    }

    public static string DatabaseMaintenance
    {
      get { return manager.GetString(resx_DatabaseMaintenance, Culture); }
    }

    public static string DatabaseServer
    {
      get { return manager.GetString(resx_DatabaseServer, Culture); }
    }

    public static string DataString_Count
    {
      get { return manager.GetString(resx_DataString_Count, Culture); }
    }

    public static string DataString_GeneratingReports
    {
      get { return manager.GetString(resx_DataString_GeneratingReports, Culture); }
    }

    public static string DataString_PortalStatus
    {
      get { return manager.GetString(resx_DataString_PortalStatus, Culture); }
    }

    public static string Date
    {
      get { return manager.GetString(resx_Date, Culture); }
    }

    public static string Delete
    {
      get { return manager.GetString(resx_Delete, Culture); }
    }

    public static string DeleteSelectedRows
    {
      get { return manager.GetString(resx_DeleteSelectedRows, Culture); }
    }

    public static string DemoDatabase
    {
      get { return manager.GetString(resx_DemoDatabase, Culture); }
    }

    public static string DemoVersion
    {
      get { return manager.GetString(resx_DemoVersion, Culture); }
    }

    public static string Descendant
    {
      get { return manager.GetString(resx_Descendant, Culture); }
    }

    public static string Description
    {
      get { return manager.GetString(resx_Description, Culture); }
    }

    public static string Details
    {
      get { return manager.GetString(resx_Details, Culture); }
    }

    public static string Dismiss
    {
      get { return manager.GetString(resx_Dismiss, Culture); }
    }

    public static string Down
    {
      get { return manager.GetString(resx_Down, Culture); }
    }

    public static string Error
    {
      get { return manager.GetString(resx_Error, Culture); }
    }

    /// <summary>
    /// Used as a format string only when the caller supplies the argument. Reading the property
    /// alone returns the raw text, with its placeholder left unfilled.
    /// </summary>
    public static string ErrorEditingUdl_0_
    {
      get { return manager.GetString(resx_ErrorEditingUdl_0_, Culture); }
    }

    public static string ErrorFailedToOpenMsExcel
    {
      get { return manager.GetString(resx_ErrorFailedToOpenMsExcel, Culture); }
    }

    public static string ErrorOpeningDiagramFileOfThe
    {
      get { return manager.GetString(resx_ErrorOpeningDiagramFileOfThe, Culture); }
    }

    public static string ErrorPortalWithGuid_eq__0_Not
    {
      get { return manager.GetString(resx_ErrorPortalWithGuid_eq__0_Not, Culture); }
    }

    /// <summary>
    /// Returns the raw text for resx_ExceptionInTheSvgIcon_0_1. Placeholders are filled only if the
    /// caller formats the result.
    /// </summary>
    public static string ExceptionInTheSvgIcon_0_1
    {
      get { return manager.GetString(resx_ExceptionInTheSvgIcon_0_1, Culture); }
    }

    public static string ExcludeFromSection
    {
      get { return manager.GetString(resx_ExcludeFromSection, Culture); }
    }

    public static string Exit
    {
      get { return manager.GetString(resx_Exit, Culture); }
    }

    public static string Export
    {
      get { return manager.GetString(resx_Export, Culture); }
    }

    public static string FailedToGetListOfDatabase
    {
      get { return manager.GetString(resx_FailedToGetListOfDatabase, Culture); }
    }

    public static string FailedToGetListOfFields
    {
      get { return manager.GetString(resx_FailedToGetListOfFields, Culture); }
    }

    public static string FailedToOpenTheDatabase
    {
      get { return manager.GetString(resx_FailedToOpenTheDatabase, Culture); }
    }

    public static string File
    {
      get { return manager.GetString(resx_File, Culture); }
    }

    /// <summary>
    /// Same shape as Class_0_NotFound. For example, string.Format(File_0_NotFound, "a.xlsx") puts
    /// the file name where {0} stands in the resource text.
    /// </summary>
    public static string File_0_NotFound
    {
      get { return manager.GetString(resx_File_0_NotFound, Culture); }
    }

    public static string Find
    {
      get { return manager.GetString(resx_Find, Culture); }
    }

    public static string FindNext
    {
      get { return manager.GetString(resx_FindNext, Culture); }
    }

    public static string FollowTheLink
    {
      get { return manager.GetString(resx_FollowTheLink, Culture); }
    }

    public static string ForConversionErrorsDetailsSee
    {
      get { return manager.GetString(resx_ForConversionErrorsDetailsSee, Culture); }
    }

    public static string Forward
    {
      get { return manager.GetString(resx_Forward, Culture); }
    }

    public static string GeneratingPortal
    {
      get { return manager.GetString(resx_GeneratingPortal, Culture); }
    }

    public static string Help
    {
      get { return manager.GetString(resx_Help, Culture); }
    }

    public static string Help1
    {
      get { return manager.GetString(resx_Help1, Culture); }
    }

    public static string HelpSetup
    {
      get { return manager.GetString(resx_HelpSetup, Culture); }
    }

    public static string Import
    {
      get { return manager.GetString(resx_Import, Culture); }
    }

    /// <summary>
    /// Returns unformatted text under ImpossibleToConvertString_0_Into. Any placeholders in it are
    /// left for the caller to fill.
    /// </summary>
    public static string ImpossibleToConvertString_0_Into
    {
      get { return manager.GetString(resx_ImpossibleToConvertString_0_Into, Culture); }
    }

    public static string KeyValuesUniquenessViolation
    {
      get { return manager.GetString(resx_KeyValuesUniquenessViolation, Culture); }
    }

    public static string LicenseError
    {
      get { return manager.GetString(resx_LicenseError, Culture); }
    }

    public static string LicenseServer
    {
      get { return manager.GetString(resx_LicenseServer, Culture); }
    }

    public static string Load
    {
      get { return manager.GetString(resx_Load, Culture); }
    }

    public static string Log
    {
      get { return manager.GetString(resx_Log, Culture); }
    }

    public static string MessageFromTheSupportTeam
    {
      get { return manager.GetString(resx_MessageFromTheSupportTeam, Culture); }
    }

    public static string MsExcelFiles
    {
      get { return manager.GetString(resx_MsExcelFiles, Culture); }
    }

    public static string MustBeSet
    {
      get { return manager.GetString(resx_MustBeSet, Culture); }
    }

    /// <summary>
    /// Name reads the key Name, and Name1 below reads Name1. Swapping the two constants would swap
    /// the displayed text without any compile error.
    /// </summary>
    public static string Name
    {
      get { return manager.GetString(resx_Name, Culture); }
    }

    public static string Name1
    {
      get { return manager.GetString(resx_Name1, Culture); }
    }

    public static string Next
    {
      get { return manager.GetString(resx_Next, Culture); }
    }

    public static string NoResultsFound
    {
      get { return manager.GetString(resx_NoResultsFound, Culture); }
    }

    public static string NotificationSettingsChange
    {
      get { return manager.GetString(resx_NotificationSettingsChange, Culture); }
    }

    public static string Object
    {
      get { return manager.GetString(resx_Object, Culture); }
    }

    public static string ObjectPermissions
    {
      get { return manager.GetString(resx_ObjectPermissions, Culture); }
    }

    public static string Objects
    {
      get { return manager.GetString(resx_Objects, Culture); }
    }

    public static string ObjectsCanOnlyBeTransferredWithin
    {
      get { return manager.GetString(resx_ObjectsCanOnlyBeTransferredWithin, Culture); }
    }

    /// <summary>
    /// Like every property here, this does a fresh manager lookup each time, so a button caption
    /// built once at startup does not follow a later language change.
    /// </summary>
    public static string Ok
    {
      get { return manager.GetString(resx_Ok, Culture); }
    }

    public static string Open
    {
      get { return manager.GetString(resx_Open, Culture); }
    }

    public static string OpenInMsExcel
    {
      get { return manager.GetString(resx_OpenInMsExcel, Culture); }
    }

    public static string OpenObjectAtPortal
    {
      get { return manager.GetString(resx_OpenObjectAtPortal, Culture); }
    }

    public static string OpenObjectLocation
    {
      get { return manager.GetString(resx_OpenObjectLocation, Culture); }
    }

    public static string OpenObjectSurveyAtPortal
    {
      get { return manager.GetString(resx_OpenObjectSurveyAtPortal, Culture); }
    }

    public static string OpenWebForm
    {
      get { return manager.GetString(resx_OpenWebForm, Culture); }
    }

    public static string Other
    {
      get { return manager.GetString(resx_Other, Culture); }
    }

    public static string Parent
    {
      get { return manager.GetString(resx_Parent, Culture); }
    }

    public static string Paste
    {
      get { return manager.GetString(resx_Paste, Culture); }
    }

    public static string PasteOnlyFigures
    {
      get { return manager.GetString(resx_PasteOnlyFigures, Culture); }
    }

    public static string Pause
    {
      get { return manager.GetString(resx_Pause, Culture); }
    }

    public static string PortalCanBeGeneratedUsing
    {
      get { return manager.GetString(resx_PortalCanBeGeneratedUsing, Culture); }
    }

    /// <summary>
    /// Properties and Properties1 read separate entries. Editing one resource entry changes only
    /// the matching property.
    /// </summary>
    public static string Properties
    {
      get { return manager.GetString(resx_Properties, Culture); }
    }

    public static string Properties1
    {
      get { return manager.GetString(resx_Properties1, Culture); }
    }

    public static string Property
    {
      get { return manager.GetString(resx_Property, Culture); }
    }

    public static string ReferencesToClass
    {
      get { return manager.GetString(resx_ReferencesToClass, Culture); }
    }

    public static string Refresh
    {
      get { return manager.GetString(resx_Refresh, Culture); }
    }

    public static string ReportsCanBeGeneratedOnly
    {
      get { return manager.GetString(resx_ReportsCanBeGeneratedOnly, Culture); }
    }

    public static string ResourceParsingTookTooLong
    {
      get { return manager.GetString(resx_ResourceParsingTookTooLong, Culture); }
    }

    public static string Save
    {
      get { return manager.GetString(resx_Save, Culture); }
    }

    public static string SearchReferencesToClass
    {
      get { return manager.GetString(resx_SearchReferencesToClass, Culture); }
    }

    public static string SearchResults
    {
      get { return manager.GetString(resx_SearchResults, Culture); }
    }

    public static string Select
    {
      get { return manager.GetString(resx_Select, Culture); }
    }

    public static string SelectAll
    {
      get { return manager.GetString(resx_SelectAll, Culture); }
    }

    public static string SelectLanguage
    {
      get { return manager.GetString(resx_SelectLanguage, Culture); }
    }

    public static string SerialNumber
    {
      get { return manager.GetString(resx_SerialNumber, Culture); }
    }

    public static string ShowDescription
    {
      get { return manager.GetString(resx_ShowDescription, Culture); }
    }

    public static string Skip
    {
      get { return manager.GetString(resx_Skip, Culture); }
    }

    public static string Start
    {
      get { return manager.GetString(resx_Start, Culture); }
    }

    public static string Status
    {
      get { return manager.GetString(resx_Status, Culture); }
    }

    /// <summary>
    /// Trace: if the text is "Step {0}", then string.Format(Step_0_, 3) gives "Step 3". A caller
    /// that needs a fixed number format for that value can pass its own provider to string.Format.
    /// </summary>
    public static string Step_0_
    {
      get { return manager.GetString(resx_Step_0_, Culture); }
    }

    public static string Stop
    {
      get { return manager.GetString(resx_Stop, Culture); }
    }

    /// <summary>
    /// The name carries _0_ and _1_, so under the rule above callers format it with arguments for
    /// both positions, in that order.
    /// </summary>
    public static string Sys__0_Restartportalprocesstime_eq__1_
    {
      get { return manager.GetString(resx_Sys__0_Restartportalprocesstime_eq__1_, Culture); }
    }

    public static string Sys_ArgsError_0_
    {
      get { return manager.GetString(resx_Sys_ArgsError_0_, Culture); }
    }

    public static string Sys_DebugObjectNotChangedWhileEditing
    {
      get { return manager.GetString(resx_Sys_DebugObjectNotChangedWhileEditing, Culture); }
    }

    public static string Sys_Excluding_0_
    {
      get { return manager.GetString(resx_Sys_Excluding_0_, Culture); }
    }

    public static string Sys_FailedToExportUserToPortal
    {
      get { return manager.GetString(resx_Sys_FailedToExportUserToPortal, Culture); }
    }

    public static string Sys_FailedToSaveObjectOf
    {
      get { return manager.GetString(resx_Sys_FailedToSaveObjectOf, Culture); }
    }

    public static string Sys_Finish
    {
      get { return manager.GetString(resx_Sys_Finish, Culture); }
    }

    public static string Sys_Including_0_
    {
      get { return manager.GetString(resx_Sys_Including_0_, Culture); }
    }

    public static string Sys_ModulesAlreadyInitialized
    {
      get { return manager.GetString(resx_Sys_ModulesAlreadyInitialized, Culture); }
    }

    public static string Sys_ModulesNotInitialized
    {
      get { return manager.GetString(resx_Sys_ModulesNotInitialized, Culture); }
    }

    /// <summary>
    /// Formatted with two values in the order of the _0_ and _1_ markers. Reordering the arguments
    /// only moves the values, not the placeholders.
    /// </summary>
    public static string Sys_OutgoingXmlPackageTo_0__1_
    {
      get { return manager.GetString(resx_Sys_OutgoingXmlPackageTo_0__1_, Culture); }
    }

    public static string Sys_RunUpdateVariablesInMsWord
    {
      get { return manager.GetString(resx_Sys_RunUpdateVariablesInMsWord, Culture); }
    }

    /// <summary>
    /// Reads the key Sys_Start1, which is separate from Start. The two properties change
    /// independently.
    /// </summary>
    public static string Sys_Start1
    {
      get { return manager.GetString(resx_Sys_Start1, Culture); }
    }

    public static string Sys_UpdatingFields
    {
      get { return manager.GetString(resx_Sys_UpdatingFields, Culture); }
    }

    public static string SystemInformation
    {
      get { return manager.GetString(resx_SystemInformation, Culture); }
    }

    public static string SystemName
    {
      get { return manager.GetString(resx_SystemName, Culture); }
    }

    public static string Test
    {
      get { return manager.GetString(resx_Test, Culture); }
    }

    public static string Text
    {
      get { return manager.GetString(resx_Text, Culture); }
    }

    public static string The_0_DatabaseHasNo
    {
      get { return manager.GetString(resx_The_0_DatabaseHasNo, Culture); }
    }

    public static string ThereAreActiveConnectionsToThe
    {
      get { return manager.GetString(resx_ThereAreActiveConnectionsToThe, Culture); }
    }

    public static string Undelete
    {
      get { return manager.GetString(resx_Undelete, Culture); }
    }

    public static string Up
    {
      get { return manager.GetString(resx_Up, Culture); }
    }

    public static string User
    {
      get { return manager.GetString(resx_User, Culture); }
    }

    /// <summary>
    /// Returns the text for User_0_WorkingStation_1_Application in the current Culture. The
    /// argument count passed to string.Format must match the placeholders in that text.
    /// </summary>
    public static string User_0_WorkingStation_1_Application
    {
      get { return manager.GetString(resx_User_0_WorkingStation_1_Application, Culture); }
    }

    public static string UserRegistration
    {
      get { return manager.GetString(resx_UserRegistration, Culture); }
    }

    public static string ViewHelp
    {
      get { return manager.GetString(resx_ViewHelp, Culture); }
    }

    public static string Warning
    {
      get { return manager.GetString(resx_Warning, Culture); }
    }

    /// <summary>
    /// Warning1 is its own key, distinct from Warning above. It is fetched in the same culture at
    /// the moment of the read.
    /// </summary>
    public static string Warning1
    {
      get { return manager.GetString(resx_Warning1, Culture); }
    }

    public static string WarningTheResolutionMayBeInsufficient
    {
      get { return manager.GetString(resx_WarningTheResolutionMayBeInsufficient, Culture); }
    }

    public static string WorkPeriod
    {
      get { return manager.GetString(resx_WorkPeriod, Culture); }
    }

    /// <summary>
    /// This is the last property. A new key added above needs its getter here, since a constant
    /// alone is reachable only through ResourceManager or GetResourceInDataLanguage.
    /// </summary>
    public static string YouAreUsingTheUnsupportedVersion
    {
      get { return manager.GetString(resx_YouAreUsingTheUnsupportedVersion, Culture); }
    }

    #endregion
  }
}
