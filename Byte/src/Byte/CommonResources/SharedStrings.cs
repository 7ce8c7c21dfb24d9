/*
 * Holds a set of public static string fields that start null and are filled in by code elsewhere.
 * An Initialized check reports whether every one of them has been assigned. The check finds the
 * fields by reflection rather than from a hand-kept list. Any public static field added to the
 * class is therefore part of it, and a field left unassigned keeps Initialized false.
 */
using System;
using System.Reflection;

namespace Byte.CommonResources
{
    public static class SharedStrings
    {
        /// <summary>
        /// Cached on the first read of Initialized. Because this field is private, GetFields with
        /// Public and Static does not list it, so it is never checked against null itself.
        /// </summary>
        static FieldInfo[] fi;
        /// <summary>
        /// Rescans on every read and does not cache the answer. It returns false at the first null
        /// field and true only when all are non-null, so it can turn true once outside code fills
        /// the last field. Being a property rather than a field, it is not in the scanned list.
        /// </summary>
        public static bool Initialized
        {
            get
            {
                if (fi == null) fi = typeof(SharedStrings).GetFields(BindingFlags.Public | BindingFlags.Static);
                // GetValue(null) works here because every listed field is static, so no instance
                // is needed.
                foreach(FieldInfo dmi in fi) if (dmi.GetValue(null) == null) return false;
                return true;
            }
        }
		/// <summary>
		/// Nothing in this class assigns these fields, so each one stays null, and keeps
		/// Initialized false, until outside code sets it.
		/// </summary>
		public static string STR_БазаWordСтандартныйОтчет;
        public static string STR_БазаМенюПользователя;
        public static string STR_БазаИмпорт;
        public static string STR_БазаАдминистрирование;
        public static string STR_БазаПраваНаМеню;
        public static string STR_БазаПраваПользователя;

		public static string STR_БизнесМодельObjectGenerator;
        public static string STR_База_ОбъектыСистемы_Пусто;

        public static string STR_НастройкиПортала_Категория_Заголовок;

        public static string STR_Система_WikiBrowser_OpenWikiLink;

        public static string STR_База_РедактированиеПравНаОбъект_ОбработчикРедактированияПравНаОбъект;
        public static string STR_БазаКонстантыПользователейПроверитьДоступностьOLE;


        /// <summary>
        /// ClientMethodClass, EditorClass and PortalClass have the same type as the STR_ fields
        /// around them, and Initialized checks them in the same way.
        /// </summary>
        public static string ClientMethodClass;
        public static string STR_БазаКлиентскиеМетодыПоказатьОболочку;
        public static string STR_КлиентскиеКлассыОтчетыОбъектовWordВыполнитьОтчет;
        public static string STR_БазаОбъектыСистемыСоздатьОбъектСУчетомПрав;
        public static string STR_БазаОбъектыСистемыСоздатьГруппуСУчетомПрав;

        public static string EditorClass;
        public static string STR_БазаРедакторВыбратьОбъект;
        public static string STR_БазаРедакторВыбратьКласс;
        public static string STR_БазаРедакторРедактироватьОбъект;
        public static string STR_БазаКлиентскиеМетодыВыполнитьФайл;

        public static string STR_AppPlatformClientMethodsStartFile;

        /// <summary>
        /// Initialized does not compare these values with one another or check what they contain,
        /// only that each one is non-null.
        /// </summary>
        public static string PortalClass;
        public static string STR_БизнесМодельПорталПорталСуществует;
        public static string STR_БизнесМодельПорталПроверятьBSPService;
        public static string STR_БизнесМодельПорталПомогатьФормироватьОтчеты;
        public static string STR_БизнесМодельПорталПомогатьФормироватьОтчетыПоТре;
        public static string STR_БизнесМодельПорталОтдаватьДанные;
        public static string STR_БизнесМодельПорталParseIncomingXml;
        public static string STR_БизнесМодельПорталParseIncomingXmlConcurrent;
        public static string STR_БизнесМодельПорталПродолжитьФормироватьОтчеты;
        public static string STR_БизнесМодельПорталPing;
        public static string STR_БизнесМодельПорталОстановитьПортал;
        public static string STR_БизнесМодельПорталЗапуститьПортал;
        public static string STR_БизнесМодельПорталКаталогПорталаСуществует;

        public static string STR_БизнесМодельПорталПеревестиВСостояниеЗапускается;
        
        public static string STR_БизнесМодельПорталУдалитьФайлыПортала;

        public static string STR_БизнесМодельПорталКопироватьИФормироватьПорталПоРасписанию;
        public static string STR_БизнесМодельПорталЗапуститьОбновлениеКонфигурацииПортала;

        public static string STR_БизнесМодельЗапуститьФормированиеСтруктурыОпроса;

        public static string STR_БизнесМодельПорталExecuteCommand;
        public static string STR_БизнесМодельПорталПроверитьСформированныеОпросы;
        public static string STR_БизнесМодельПорталОтправитьУведомленияДляГотовыхОпросов;
        public static string STR_БизнесМодельПорталПроверитьНеГотовыеОпросы;
        public static string STR_БизнесМодельПорталСреагироватьНаСтатус;
        public static string STR_БизнесМодельПорталSendMailToPoll;
        public static string STR_БазаИнформацияОСистемеПолучить;

        public static string STR_БазаКлиентскиеУтилитыGetProgramVersion;

        public static string STR_БизнесМодельПорталLoadAuthCaches;

        public static string STR_БизнесМодельПорталДобавитьОпросы;

        public static string STR_БазаАнализСвязейПроверитьОтсутствующиеПрава;
        public static string STR_БазаКлиентскиеМетодыОткрытьВсеФормы;
        public static string STR_БазаРедакторРедактироватьСписокОбъектов;

        public static string STR_БизнесМодельКлиентскиеКлассыСубъектыОткрытьСубъектНаВкладкеПоТипу;
        public static string STR_БизнесМодельКлиентскиеКлассыПоказателиBSCОткрытьПоказательНаВкладкеОсновные;
        public static string STR_БизнесМодельКлиентскиеКлассыЦелиBSCОткрытьЦельНаВкладкеПоказатели;
        public static string STR_БизнесМодельКлиентскиеКлассыЦелиBSCДиаграммаЗначенийОценок;
        public static string STR_БизнесМодельКлиентскиеКлассыПоказателиBSCДиаграммаЗначенийПоказателя;
        public static string STR_КлиентскиеКлассыКонстантыОткрытьПараметрыФСА;

        public static string STR_ПроцессыПечататьВсеВложенные;
        public static string STR_ПроцессыПоказатьДерево;
        public static string STR_ПроцессыОтчетПоДействию;
        public static string STR_СубъектыПечататьВсеВложенные;
        public static string STR_БизнесМодельКлиентскиеМетодыДоформироватьHTMLПубликацию;
        public static string STR_БизнесМодельКлиентскиеКлассыКонстантыПользователейSelectUserSettings;

        public static string STR_ClearBinaryRelationshipByDynamicParameter;
        public static string STR_EditBinaryRelationshipByDynamicParameter;

        /// <summary>
        /// Like each field above, this one left unassigned is enough on its own to make Initialized
        /// return false.
        /// </summary>
        public static string STR_Select;
        public static string STR_MethodsForSelection_SelectObjectForRelationship;

    }
}
