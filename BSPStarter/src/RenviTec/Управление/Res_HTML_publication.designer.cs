namespace RenviTec.Управление
{
    public class Res_HTML_publication
    {
        public const string resx_ApplicationIsAlreadyStartedFromThis = "ApplicationIsAlreadyStartedFromThis";
        public const string resx_FailedToStartHtmlPublication = "FailedToStartHtmlPublication";
        public const string resx_FullPathToTheSpecifiedFolder = "FullPathToTheSpecifiedFolder";
        public const string resx_HtmlPublication = "HtmlPublication";
        public const string resx_InstallMicrosoftNetFramework40 = "InstallMicrosoftNetFramework40";
        public const string resx_NoFreePortsWithinSpecifiedRange = "NoFreePortsWithinSpecifiedRange";
        public const string resx_PublishForSharedAccess = "PublishForSharedAccess";
        public const string resx_StopSharedAccess = "StopSharedAccess";
        public const string resx_Sys_Check_0__1_ = "Sys_Check_0__1_";
        public const string resx_Sys_CheckPortForApache = "Sys_CheckPortForApache";
        public const string resx_Sys_CheckPortForMysql = "Sys_CheckPortForMysql";
        public const string resx_Sys_CheckPortForSharedPublication = "Sys_CheckPortForSharedPublication";
        public const string resx_Sys_Error_0_ = "Sys_Error_0_";
        public const string resx_Sys_HtmlPublicationStarted = "Sys_HtmlPublicationStarted";
        public const string resx_Sys_PublicationNotStartedWithin1Minute = "Sys_PublicationNotStartedWithin1Minute";
        public const string resx_Sys_StartSearchingForAvailableTcpPort = "Sys_StartSearchingForAvailableTcpPort";


        private static RenviTec.CommonResources.ResXResourceManager manager;



        /// <summary>
        /// ResourceManager for localized string within localized resources from this project
        /// </summary>
        public static RenviTec.CommonResources.ResXResourceManager ResourceManager { get { return manager; } }

        /// <summary>
        /// Resource culture. Supports localization for resources.
        /// </summary>
        public static System.Globalization.CultureInfo Culture { get { return RenviTec.CommonResources.Languages.CurrentUICulture; } }



        /// <summary>
        /// Returns localized resource from the PROJECT DATA language.
        /// </summary>
        public static string GetResourceInDataLanguage(string resourceId)
        {
            return manager.GetResourceInDataLanguage(resourceId);
        }



        static Res_HTML_publication()
        {
            string groupName, fileName;
            CommonResources.ResXResourceManager.GetResourceManagerInitArgs(
                System.Reflection.Assembly.GetExecutingAssembly(),
                out groupName,
                out fileName
            );
            manager = new CommonResources.ResXResourceManager(groupName, fileName);
        }

    public static string ApplicationIsAlreadyStartedFromThis
        {get { return manager.GetString(resx_ApplicationIsAlreadyStartedFromThis, Culture); }}
    public static string FailedToStartHtmlPublication
        {get { return manager.GetString(resx_FailedToStartHtmlPublication, Culture); }}
    public static string FullPathToTheSpecifiedFolder
        {get { return manager.GetString(resx_FullPathToTheSpecifiedFolder, Culture); }}
    public static string HtmlPublication
        {get { return manager.GetString(resx_HtmlPublication, Culture); }}
    public static string InstallMicrosoftNetFramework40
        {get { return manager.GetString(resx_InstallMicrosoftNetFramework40, Culture); }}
    public static string NoFreePortsWithinSpecifiedRange
        {get { return manager.GetString(resx_NoFreePortsWithinSpecifiedRange, Culture); }}
    public static string PublishForSharedAccess
        {get { return manager.GetString(resx_PublishForSharedAccess, Culture); }}
    public static string StopSharedAccess
        {get { return manager.GetString(resx_StopSharedAccess, Culture); }}
    public static string Sys_Check_0__1_
        {get { return manager.GetString(resx_Sys_Check_0__1_, Culture); }}
    public static string Sys_CheckPortForApache
        {get { return manager.GetString(resx_Sys_CheckPortForApache, Culture); }}
    public static string Sys_CheckPortForMysql
        {get { return manager.GetString(resx_Sys_CheckPortForMysql, Culture); }}
    public static string Sys_CheckPortForSharedPublication
        {get { return manager.GetString(resx_Sys_CheckPortForSharedPublication, Culture); }}
    public static string Sys_Error_0_
        {get { return manager.GetString(resx_Sys_Error_0_, Culture); }}
    public static string Sys_HtmlPublicationStarted
        {get { return manager.GetString(resx_Sys_HtmlPublicationStarted, Culture); }}
    public static string Sys_PublicationNotStartedWithin1Minute
        {get { return manager.GetString(resx_Sys_PublicationNotStartedWithin1Minute, Culture); }}
    public static string Sys_StartSearchingForAvailableTcpPort
        {get { return manager.GetString(resx_Sys_StartSearchingForAvailableTcpPort, Culture); }}
     
    }
}
