/*
 * Holds the text used by the Office integration: localized messages read from Res_CommonResources
 * when the class is first used, and fixed strings naming Word, Excel and Visio, their process
 * names, a command-line format and Visio page formulas.
 */
using RenviTec.Управление;
namespace RenviTec.CommonResources
{
    /// <summary>
    /// содержит константы для работы с MSOffice.
    /// </summary>
    public class MSOfficeConstants
    {
        #region Константы
        /// <summary>
        /// These static readonly fields keep the resource text current at type initialization, so a
        /// later change of UI culture does not update them.
        /// </summary>
        public static readonly string STR_DebugОбъектНеИзмененОбратитесьКРазработчику = Res_CommonResources.Sys_DebugObjectNotChangedWhileEditing;

        public static readonly string STR_ВыИспользуетеНеподдерживаемуюВерсиюMicrosoftVisi = Res_CommonResources.YouAreUsingTheUnsupportedVersion;

        public static readonly string STR_ВниманиеРазрешениеМожетБытьНедостаточнымДляЧтени = Res_CommonResources.WarningTheResolutionMayBeInsufficient;

        public static readonly string STR_UpdatingFields = Res_CommonResources.Sys_UpdatingFields;

        public static readonly string STR_ЗапуститьОбновлениеПеременныхВMSWord = Res_CommonResources.Sys_RunUpdateVariablesInMsWord;

        public static readonly string STR_ОшибкаОткрытияДиаграммыВозможноФайлДиаграммыПовр = Res_CommonResources.ErrorOpeningDiagramFileOfThe;

        public const string STR_MSWord2007 = "MS Word 2007";

        public const string STR_MSOffice2007 = "MS Office 2007";
        
        #region набор кодов ресурсов библиотеки

        #region Надписи на кнопках окна выбора диаграмм
        public const string STR_MicrosoftWord = "Microsoft Word";
        public const string STR_MicrosoftExcel = "Microsoft Excel";
        public const string STR_MicrosoftVisio = "Microsoft Visio";
        #endregion

        #region Конструкторы команд
        /// <summary>
        /// Format pattern whose {0} takes a command name, e.g. string.Format(STR_cmd, "X") gives
        /// "/cmd=X".
        /// </summary>
        public const string STR_cmd = "/cmd={0}";
        public const string STR_VISIO = "VISIO";

        /// <summary>
        /// A process name can differ from its application tag: Word runs as WINWORD while its tag
        /// is WORD, and Visio and Excel use the same text for both.
        /// </summary>
        public const string STR_PROCESS_NAME_VISIO = "VISIO";
        public const string STR_EXCEL = "EXCEL";
        public const string STR_PROCESS_NAME_EXCEL = "EXCEL";
        public const string STR_WORD = "WORD";
        public const string STR_PROCESS_NAME_WORD = "WINWORD";
        #endregion

        #region Формулы
        /// <summary>
        /// Visio ShapeSheet formulas giving half the page width and half the page height, which
        /// together are the page centre.
        /// </summary>
        public const string STR_ThePagePageWidth05 = "=ThePage!PageWidth*0.5";
        public const string STR_ThePagePageHeight05 = "=ThePage!PageHeight*0.5";
        #endregion

        #endregion

        #region Паттерны
        /// <summary>
        /// паттерн 1.
        /// </summary>
        public const string STR_normalByte = "normalByte";
        #endregion

        #region Старые константы
        public const string STR_Word = "Word";
        public const string STR_Excel = "Excel";
        #endregion

        #region Новые константы
        public const string STR_WordDocuments = "Word.Documents";
        public const string STR_ExcelWorkbooks = "Excel.Workbooks";
        #endregion
        #endregion
    }
}
