/*
 * Holds string constants for code that drives desktop office applications. They cover display
 * names, short application and process names, a command-line argument format, page-relative
 * formula strings, object-model collection paths and a template name. A few localized messages are
 * exposed as properties that read the resource class on each access.
 */
using Byte.ORM.Sys;

namespace Byte.CommonResources
{
  public class MSOfficeConstants
  {
	public const string STR_MSWord2007 = "MS Word 2007";
	public const string STR_MSWord2013 = "MS Word 2013";
	public const string STR_MSOffice2007 = "MS Office 2007";
	public const string STR_MSOffice2013 = "MS Office 2013";
	public const string STR_MicrosoftWord = "Microsoft Word";
	public const string STR_MicrosoftExcel = "Microsoft Excel";
	public const string STR_MicrosoftVisio = "Microsoft Visio";
	/// <summary>
	/// {0} takes the command text; formatting it with "update" gives "/cmd=update".
	/// </summary>
	public const string STR_cmd = "/cmd={0}";

	public const string STR_VISIO = "VISIO";
	/// <summary>
	/// Each process name equals its short name except for the WORD entry, whose process name is
	/// WINWORD.
	/// </summary>
	public const string STR_PROCESS_NAME_VISIO = "VISIO";
	public const string STR_EXCEL = "EXCEL";
	public const string STR_PROCESS_NAME_EXCEL = "EXCEL";
	public const string STR_WORD = "WORD";
	public const string STR_PROCESS_NAME_WORD = "WINWORD";

	// Границы для вывода графического объекта в документ Word
	public const string STR_ThePagePageWidth05 = "=ThePage!PageWidth*0.5";
	/// <summary>
	/// Evaluates to half the page height; a page height of 297 gives 148.5.
	/// </summary>
	public const string STR_ThePagePageHeight05 = "=ThePage!PageHeight*0.5";

	/// <summary>
	/// These are expression-bodied, so every access reads the resource anew rather than a value
	/// captured once.
	/// </summary>
	public static string STR_DebugОбъектНеИзмененОбратитесьКРазработчику => Byte.ORM.Res_CommonResources.Sys_DebugObjectNotChangedWhileEditing;
	public static string STR_ВыИспользуетеНеподдерживаемуюВерсиюMicrosoftVisi => Byte.ORM.Res_CommonResources.YouAreUsingTheUnsupportedVersion;
	public static string STR_ВниманиеРазрешениеМожетБытьНедостаточнымДляЧтени => Byte.ORM.Res_CommonResources.WarningTheResolutionMayBeInsufficient;
	public static string STR_UpdatingFields => Byte.ORM.Res_CommonResources.Sys_UpdatingFields;
	public static string STR_ЗапуститьОбновлениеПеременныхВMSWord => Byte.ORM.Res_CommonResources.Sys_RunUpdateVariablesInMsWord;
	public static string STR_ОшибкаОткрытияДиаграммыВозможноФайлДиаграммыПовр => Byte.ORM.Res_CommonResources.ErrorOpeningDiagramFileOfThe;

	public const string STR_normalByte = "normalByte";
	public const string STR_Word = "Word";
	public const string STR_Excel = "Excel";
	public const string STR_WordDocuments = "Word.Documents";
	public const string STR_ExcelWorkbooks = "Excel.Workbooks";
  }

}
