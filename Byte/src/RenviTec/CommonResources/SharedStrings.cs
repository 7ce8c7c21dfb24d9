/*
 * Holds shared string fields, each starting as null until code outside this class assigns it, and
 * reports through Initialized whether every one of them has a value. Initialized finds the fields
 * by reflection on the first read, keeps that list, and on each read returns false at the first
 * field still holding null. A caller can therefore fill the fields in any order and poll
 * Initialized to learn when all are set.
 */
using System.Reflection;
using System.Windows.Forms.VisualStyles;

namespace RenviTec.CommonResources
{
	/// <summary>
	/// Общие строковые константы обеих библиотек.
	/// </summary>
	public static class SharedStrings
	{
		/// <summary>
		/// Cached list of the fields that Initialized checks. Because this field is private, the
		/// lookup skips it, so it never blocks the check.
		/// </summary>
		private static FieldInfo[] fi;

/// <summary>
/// Every public static string field declared here joins the Initialized check automatically, so
/// adding a field makes Initialized false until that field is also assigned.
/// </summary>
public	static string STR_БазаМенюПользователя;
public	static string STR_БазаИмпорт;
public	static string STR_БазаАдминистрирование;
public	static string STR_БазаПраваНаМеню;
public	static string STR_БазаПраваПользователя;
public	static string STR_БизнесМодельObjectGenerator;
		/// <summary>
		/// Строка: Пусто.
		/// </summary>
public	static string STR_База_ОбъектыСистемы_Пусто;
public	static string STR_НастройкиПортала_Категория_Заголовок;
public	static string STR_БазаКонстантыПользователейПроверитьДоступностьOLE;
public	static string STR_БазаРедакторВыбратьОбъект;
public	static string STR_БазаКлиентскиеМетодыПоказатьОболочку;
public	static string STR_БазаОбъектыСистемыСоздатьОбъектСУчетомПрав;
public	static string STR_БазаОбъектыСистемыСоздатьГруппуСУчетомПрав;
public	static string STR_БазаРедакторВыбратьКласс;
public	static string STR_БазаРедакторРедактироватьОбъект;
public	static string STR_БазаКлиентскиеМетодыВыполнитьФайл;
public	static string STR_БизнесМодельПорталПорталСуществует;
public	static string STR_БизнесМодельПорталПроверятьBSPService;
public	static string STR_БизнесМодельПорталПомогатьФормироватьОтчеты;
public	static string STR_БизнесМодельПорталПомогатьФормироватьОтчетыПоТре;
public	static string STR_БизнесМодельПорталParseIncomingXml;
public	static string STR_БизнесМодельПорталParseIncomingXmlConcurrent;
public	static string STR_БизнесМодельПорталПродолжитьФормироватьОтчеты;
public	static string STR_БизнесМодельПорталPing;
public	static string STR_БизнесМодельПорталОстановитьПортал;
public	static string STR_БизнесМодельПорталЗапуститьПортал;
public	static string STR_БизнесМодельПорталКаталогПорталаСуществует;
public	static string STR_БизнесМодельПорталПеревестиВСостояниеЗапускается;
public	static string STR_БизнесМодельПорталУдалитьФайлыПортала;
public	static string STR_БизнесМодельПорталКопироватьИФормироватьПорталПоРасписанию;
public	static string STR_БизнесМодельПорталЗапуститьОбновлениеКонфигурацииПортала;
public	static string STR_БизнесМодельЗапуститьФормированиеСтруктурыОпроса;
public	static string STR_БизнесМодельПорталExecuteCommand;
public	static string STR_БизнесМодельПорталПроверитьСформированныеОпросы;
public	static string STR_БизнесМодельПорталОтправитьУведомленияДляГотовыхОпросов;
public	static string STR_БизнесМодельПорталПроверитьНеГотовыеОпросы;
		/// <summary>
		/// Название метода
		/// </summary>
public	static string STR_БизнесМодельПорталСреагироватьНаСтатус;
public	static string STR_БизнесМодельПорталSendMailToPoll;

public	static string STR_БазаИнформацияОСистемеПолучить;
public static string STR_БазаКлиентскиеУтилитыGetProgramVersion;


public static string STR_БизнесМодельПорталLoadAuthCaches;
public static string STR_БизнесМодельПорталДобавитьОпросы;

		/// <summary>
        /// Признак инициализации всех констант.
        /// </summary>
        public static bool Initialized
        {
            get
            {
                // Reflection runs only while the cache is empty; later reads reuse the same array.
                if (fi == null)
                    fi = typeof(SharedStrings).GetFields(BindingFlags.Static | BindingFlags.Public);

                foreach (FieldInfo field in fi)
                {
                    // Stops at the first unset field. For example, if only STR_БазаИмпорт is still
                    // null, the result is false without reading the rest.
                    if (field.GetValue(null) is null) return false;
                }
                // Reached only when no public static field holds null.
                return true;
			}
        }
    }
}
