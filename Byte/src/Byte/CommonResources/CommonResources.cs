#define DEBUG
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using Byte.ORM;
#if NETCOREAPP3_0 || NETCOREAPP3_1 || NET5_0_OR_GREATER
using Byte.ORM.Data;
#else
#endif
using System.Globalization;
using System.Xml.Linq;
using System.Linq;

namespace Byte.CommonResources
{
	public static class CommonConstants
	{
		public static ResXResourceManager ClientResourceManager;

		public const string STR_Br = "<br>";
		public const string STR_CUIT = "CUIT";
		public const string STR_Main = "Main";
		public const string STR_Root = "Root";
		public const string DLL_kernel32 = "kernel32.dll";
		public const string DLL_user32 = "user32.dll";
		public const string STR_localhost = "localhost";
		public const string STR_Port = "port";
		public const string STR_Ntdlldll = "ntdll.dll";
		public const string STR_Version = "version";

        public const string NamespaceNameБайтЭт = "Byte";
        public const string ИмяМодуляБаза = "AppPlatform";
        public const string ИмяМодуляБизнесМодель = "BizArch";
        public const string ИмяМодуляCRM = "CRM";
        public const string ИмяАссемблиСистема = "Sys";
        public static readonly string ИмяАссемблиБазаСервер = Modules.GetServerAssemblyName(ИмяМодуляБаза);
        public static readonly string ИмяАссемблиБазаКлиент = Modules.GetClientAssemblyName(ИмяМодуляБаза);
        public static readonly string ИмяАссемблиБизнесМодельСервер = Modules.GetServerAssemblyName(ИмяМодуляБизнесМодель);
        public static readonly string ИмяАссемблиБизнесМодельКлиент = Modules.GetClientAssemblyName(ИмяМодуляБизнесМодель);
        public static readonly string ИмяАссемблиCRMСервер = Modules.GetServerAssemblyName(ИмяМодуляCRM);
        public static readonly string ИмяАссемблиCRMКлиент = Modules.GetClientAssemblyName(ИмяМодуляCRM);

        public static string GetMenuItemResxId(string guid)
        {
            string res = "obj_";
            if (!string.IsNullOrEmpty(guid))
                res += guid.Replace("-", string.Empty);
            return res;
        }

		public static string STR_ФайлНеНайден => Res_CommonResources.File_0_NotFound;

        public static string CMD_BeforeAppPlatformStart = string.Empty;

		public static string MustBeSet => Res_CommonResources.MustBeSet;

		public static string STR_ТекстСообщениеОтТП => Res_CommonResources.MessageFromTheSupportTeam;

		public static string STR_Dismiss => Res_CommonResources.Dismiss;

		public static string STR_НастройкаУведомлений => Res_CommonResources.NotificationSettingsChange;

		public const string STR_СтрелкаВверхНаКнопке = "▲";
		public const string STR_СтрелкаВнизНаКнопке = "▼";

		public static string STR_Родитель => Res_CommonResources.Parent;
		public static string STR_Потомок => Res_CommonResources.Descendant;
		public static string STR_НарушениеУникальностиЗначенийКлюча =>
			Res_CommonResources.KeyValuesUniquenessViolation;

		public static string STR_ШаблонКлассНеНайден => Res_CommonResources.Class_0_NotFound;
		public static string STR_Finish => Res_CommonResources.Sys_Finish;
		public static string STR_Start => Res_CommonResources.Sys_Start1;

		public static string STR_Внимание => Res_CommonResources.Warning;
		public static string str_ВниманиеВосклЗнак => Res_CommonResources.Warning1;
		public static string STR_Отмена => Res_CommonResources.Cancel;
		public static string STR_Закрыть => Res_CommonResources.Close;
		public static string STR_Удалить => Res_CommonResources.Delete;
		public static string STR_Восстановить => Res_CommonResources.Undelete;
		public static string str_OK => Res_CommonResources.Ok;
		public static string STR_Название => Res_CommonResources.Name;
		public static string STR_СистемноеНазвание => Res_CommonResources.SystemName;
		public static string STR_Свойства => Res_CommonResources.Properties;
		public static string STR_Добавить => Res_CommonResources.Add;
		public static string STR_Сохранить => Res_CommonResources.Save;

		public static string STR_Объект => Res_CommonResources.Object;
		public static string STR_Файл => Res_CommonResources.File;


		public static string STR_Копировать => Res_CommonResources.Copy;
		public static string STR_Вставить => Res_CommonResources.Paste;
		public static string STR_Очистить => Res_CommonResources.Clear;
		public static string STR_Изменить => Res_CommonResources.Change;
		public static string STR_СкопироватьВесьТекстВБуферОбмена => Res_CommonResources.CopyTextToClipboard;
		public static string STR_Открыть => Res_CommonResources.Open;
		public static string STR_Импорт => Res_CommonResources.Import;
		public static string STR_Экспорт => Res_CommonResources.Export;

		public static string STR_Параметры => Res_CommonResources.Properties1;
		public static string STR_Далее => Res_CommonResources.Next;
		public static string STR_СоздатьФильтрПоКлассуПараметра =>
			Res_CommonResources.CreateFilterByClassProperty;
		public static string STR_Тестировать => Res_CommonResources.Test;
		public static string STR_ВывестиИзСекции => Res_CommonResources.ExcludeFromSection;
		public static string STR_Вверх => Res_CommonResources.Up;
		public static string STR_Вниз => Res_CommonResources.Down;
		public static string STR_ОбслуживаниеБазыДанных => Res_CommonResources.DatabaseMaintenance;
		public static string STR_Пользователь => Res_CommonResources.User;
		public static string STR_Выход => Res_CommonResources.Exit;
		public static string STR_Помощь => Res_CommonResources.Help1;
		public static string STR_НастройкаСправки => Res_CommonResources.HelpSetup;
		public static string STR_ВыделитьВсе => Res_CommonResources.SelectAll;
		public static string STR_СерверЛицензий => Res_CommonResources.LicenseServer;
		public static string STR_СерверБазыДанных => Res_CommonResources.DatabaseServer;
		public static string STR_РегистрацияПользователя => Res_CommonResources.UserRegistration;
		public static string STR_ИнформацияОСистеме => Res_CommonResources.SystemInformation;
		public static string STR_ОПрограмме => Res_CommonResources.About;
		public static string STR_Создать => Res_CommonResources.Create;

		public static string STR_Другие => Res_CommonResources.Other;

		public static string STR_Ошибка => Res_CommonResources.Error;
        public static string STR_НельзяПреобразоватьСтрокуВЛогику =>
			Res_CommonResources.ImpossibleToConvertString_0_Into;
		public static string STR_КонвертацияЗакончена => Res_CommonResources.ConversionCompleted;
		public static string STR_Лог => Res_CommonResources.Log;
		public static string STR_Дополнительно => Res_CommonResources.Advanced;
		public static string STR_КопироватьТекстЯчейки => Res_CommonResources.CopyCellText;
		public static string STR_ОткрытьВExcel => Res_CommonResources.OpenInMsExcel;
		public static string STR_ОткрытьРасположениеОбъекта => Res_CommonResources.OpenObjectLocation;
		public static string STR_ОткрытьОписание => Res_CommonResources.ShowDescription;
		public static string STR_ПерейтиПоСсылке => Res_CommonResources.FollowTheLink;
		public static string STR_Параметр => Res_CommonResources.Property;
		public static string STR_УдалитьВыделенныеСтроки => Res_CommonResources.DeleteSelectedRows;
		public static string STR_Описание => Res_CommonResources.Description;
		public static string STR_Имя => Res_CommonResources.Name1;
		public static string STR_Найти => Res_CommonResources.Find;
		public static string STR_НайтиДалее => Res_CommonResources.FindNext;
		public static string STR_ПоискСсылокНаКласс => Res_CommonResources.SearchReferencesToClass;
		public static string STR_РезультатыПоиска => Res_CommonResources.SearchResults;
		public static string STR_НичегоНеНайдено => Res_CommonResources.NoResultsFound;
		public static string STR_Объекты => Res_CommonResources.Objects;
		public static string STR_СсылкиНаКласс => Res_CommonResources.ReferencesToClass;
		public static string STR_Назад => Res_CommonResources.Back;
		public static string STR_Вперед => Res_CommonResources.Forward;
		public static string STR_Обновить => Res_CommonResources.Refresh;

		public static string STR_OpenWebForm => Res_CommonResources.OpenWebForm;

		public static string STR_Остановить => Res_CommonResources.Stop;
		public static string STR_НеУдалосьОткрытьКнигуExcel => Res_CommonResources.ErrorFailedToOpenMsExcel;
		public static string STR_Применить => Res_CommonResources.Apply;
		public static string STR_Подтверждение => Res_CommonResources.Confirmation;
		public static string STR_Статус => Res_CommonResources.Status;
		public static string STR_Дата => Res_CommonResources.Date;
		public static string STR_Комментарий => Res_CommonResources.Comment;
		public static string STR_ИзмененияНеСохраненыСохранить =>
			Res_CommonResources.ChangesHaveNotBeenSavedDo;
		public static string STR_СоздатьПапку => Res_CommonResources.AddFolder;
		public static string STR_Справка => Res_CommonResources.Help;
		public static string STR_Этап => Res_CommonResources.Step_0_;
		public static string STR_Запустить => Res_CommonResources.Start;
		public static string STR_Загрузить => Res_CommonResources.Load;
		public static string STR_НедопустимоеЗначение => Res_CommonResources.Class_0_ThatHasThe;
		public static string STR_ОткрытьОбъектВПортале => Res_CommonResources.OpenObjectAtPortal;
		public static string STR_ОткрытьОпросПоОбъектуВПортале =>
			Res_CommonResources.OpenObjectSurveyAtPortal;
		public static string STR_ВыберитеЯзык => Res_CommonResources.SelectLanguage;
		public static string STR_ПодробнееОбОшибкахКонвертации =>
			Res_CommonResources.ForConversionErrorsDetailsSee;
		public static string STR_ВНастоящийМоментИмеютсяПодключенияКБазеДанныхПож =>
            Res_CommonResources.ThereAreActiveConnectionsToThe;
		public static string STR_ИмяПользователяНазваниеРабочейСтанцииНазваниеПро =>
			Res_CommonResources.User_0_WorkingStation_1_Application;

		public static string STR_Подробнее => Res_CommonResources.Details;
		public static string STR_Пауза => Res_CommonResources.Pause;
		public static string STR_СерийныйНомер => Res_CommonResources.SerialNumber;
		public static string STR_Адрес => Res_CommonResources.Address;
	    public static string STR_СтатусПортала { get { return Res_CommonResources.GetResourceInDataLanguage("DataString_PortalStatus"); } }
		public static string STR_ИдётФормированиеОтчетов { get { return Res_CommonResources.GetResourceInDataLanguage("DataString_GeneratingReports"); } }
		public static string STR_Текст => Res_CommonResources.Text;

		public static string STR_ArgsError => Res_CommonResources.Sys_ArgsError_0_;
		public static string STR_ВБазеДанныхНетВеток => Res_CommonResources.The_0_DatabaseHasNo;
		public static string STR_DemoDB => Res_CommonResources.DemoDatabase;
		public static string STR_DemoVersion => Res_CommonResources.DemoVersion;

		public const string ByteNS = "Byte.ORM.";
		public const string ФормаСтарта = "Start";
		public const string ServerAssemblySuffix = ".Server";
		public const string ClientAssemblySuffix = ".Client";
		public const string STR_Ru = "ru";
		public const string STR_En = "en";
		public const string STR_RichEdit = "RichEdit";
		public const string hrefTemplate = "<a href=\"{0}\" target=\"{1}\" style=\"font-color:blue;text-decoration:none\">{2}</a>";
		public const string STR_TestWikiUrl = "TestWikiUrl";
		public const string STR_BusinessStudio = "Business Studio";
		public const string STR_BusinessStudioPortalServer = "Business Studio Portal Server";
		public const string STR_InstallUICulture = "InstallUICulture";
		public const string STR_DemoInstallUICulture = "DemoInstallUICulture";
		public const string STR_EnUs = "en-US";
		public const string HTML_template = "<HTML><HEAD><STYLE> TABLE {{border-collapse: collapse; width: 100%;}} TD, TH {{padding: 3px; border: 1px solid black; font-family: {1}; font-size: 12;}} TH {{background: #b0e0e6; }}</STYLE></HEAD><BODY><div style = \"font-family:{1}; font-size:12;\">{0}</div></BODY></HTML>";
		public const string DynamicParameterPrefix_Relationships = "Relationships_";
		public const string DynamicParameterPrefix_CalcProp = "CalculatedProperty_";
		public const string DynamicParameterPrefix_Rule = "Rule_";
		public const string DynamicParameterPrefix_DerivationRule = "DerivationRule_";
		public static string NoPermissionToAccessObject;
		public const string BS_PingHost = "BS_PingHost6";
	}


    public class HtmlPagesConstants
    {
        public static string HEADER_SECRET_KEY_NAME = "bs-form-secret-key";
        public static string HEADER_FORMID_NAME = "bs-form-id";
        public static string HEADER_AUTHENTICATION_NAME = "bs-form-authentication";
        public static string DUMMY_PAGE_ID = "DUMMY_FORM_ID_VALUE";
        public static string DUMMY_AUTHENTICATION_ID = "DUMMY_AUTHENTICATION_ID_VALUE";
    }
    public class XMLCountryLoader
    {
        public static string STR_En = "en";
        XDocument countryDocument;
        IEnumerable<XElement> countryElements;
        IEnumerable<XElement> regionElements;
        IEnumerable<XElement> cityElements;
        string STR_Country = "Country";
        string STR_Name = "Name";
        string STR_Cities = "Cities";
        string STR_Regions = "Regions";
        string STR_Region = "Region";
        string STR_City = "City";
        string STR_GeonameId = "GeonameId";

        public XMLCountryLoader()
        {
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Data", "Countries_{0}.xml");
            CultureInfo ci = Languages.CurrentUICulture;
            while (ci != CultureInfo.InvariantCulture)
            {
                string fileName = string.Format(path, ci.Name);
                if (File.Exists(fileName))
                {
                    countryDocument = XDocument.Load(fileName);
                    break;
                }
                ci = ci.Parent;
            }
            if (countryDocument == null)
                countryDocument = XDocument.Load(string.Format(path, STR_En));
            countryElements = countryDocument.Root.Elements(STR_Country);
        } 

        public List<string> GetCountries()
        {
            List<string> countries = new List<string>();
            foreach (var element in countryElements)
                countries.Add(element.Attribute(STR_Name).Value);
            countries.Sort();
            return countries;
            
        }
        public List<string> GetRegions(string countryName)
        {
            List<string> regions = new List<string>();
            regionElements = countryElements.Where(x => x.Attribute(STR_Name).Value == countryName).Elements(STR_Regions).Elements(STR_Region);
            foreach (var element in regionElements)
                regions.Add(element.Attribute(STR_Name).Value);
           
            regions.Sort();
            return regions;
        }
        public List<string> GetCities(string regionName)
        {
            List<string> cities = new List<string>();
            cityElements = regionElements.Where(x => x.Attribute(STR_Name).Value == regionName).Elements(STR_Cities).Elements(STR_City);
            foreach (var element in cityElements)
                cities.Add(element.Attribute(STR_Name).Value);
            cities.Sort();
            return cities;
        }
        public string GetGeonameID(string countryName, string regionName = null, string cityName = null)
        {
            try
            {
                if (!string.IsNullOrEmpty(cityName))
                    return cityElements.Where(x => x.Attribute(STR_Name).Value == cityName).Elements(STR_GeonameId).First().Value;
                if (!string.IsNullOrEmpty(regionName))
                    return regionElements.Where(x => x.Attribute(STR_Name).Value == regionName).Elements(STR_GeonameId).First().Value;
                return countryElements.Where(x => x.Attribute(STR_Name).Value == countryName).Elements(STR_GeonameId).First().Value;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
