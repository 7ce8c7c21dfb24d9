// Ignore Spelling: Ru

using System.IO;
using RenviTec.Управление;
using RenviTec.Управление.Система;

namespace RenviTec.CommonResources
{
    /// <summary>
    /// Класс с общими константами.
    /// </summary>
    public static class CommonConstants
    {
        /// <summary>
        /// Возвращает идентификатор ресурса в resx-файле на основании GUID-а.
        /// </summary>
        /// <param name="guid">GUID объекта.</param>
        /// <returns>Идентификатор ресурса.</returns>
        public static string GetMenuItemResxId(string guid)
        {
            // The prefix is always present, so a null or empty guid yields just "obj_".
            string id = "obj_";
            // Only dashes are removed, and letter case is kept. For example, "1a2b-3c" becomes
            // "obj_1a2b3c".
            if(!string.IsNullOrEmpty(guid))
                id += guid.Replace("-", string.Empty);
            return id;
        }

        /// <summary>
        /// Путь в реестре, где хранятся настройки и языки.
        /// </summary>
        public const string RegSettingsPath = @"Software\MineNia\";

        /// <summary>
        /// ДЛЛ: Ядро ОС.
        /// </summary>
        public const string DLL_kernel32 = "kernel32.dll";

        /// <summary>
        /// ДЛЛ: Пользователь ОС.
        /// </summary>
        public const string DLL_user32 = "user32.dll";

        /// <summary>
        /// Строка: Localhost.
        /// </summary>
        public const string STR_localhost = "localhost";
        /// <summary>
        /// Строка: port
        /// </summary>
        public const string STR_Port = "port";

        /// <summary>
        /// Строка: Слой к функциям ядра NT.
        /// </summary>
        public const string STR_Ntdlldll = "ntdll.dll";

        /// <summary>
        /// Строка: Версия.
        /// </summary>
        public const string STR_Version = "version";

        /// <summary>
        /// Строка: корневое пространство имен.
        /// </summary>
        public const string NamespaceNameБайтЭт = "RenviTec";

        /// <summary>
        /// Строка: пространство имен модулей.
        /// </summary>
        public const string ByteNS = "RenviTec.Управление.";

        /// <summary>
        /// Строка: имя класса старта модуля.
        /// </summary>
        public const string ФормаСтарта = "Старт";

        /// <summary>
        /// Строка: Клиент.
        /// </summary>
        public const string str_Клиент = "Клиент";

        /// <summary>
        /// Строка: Сервер.
        /// </summary>
        public const string str_Сервер = "Сервер";

        /// <summary>
        /// Суффикс имени серверной сборки.
        /// </summary>
        public const string ServerAssemblySuffix = ".Server";

        /// <summary>
        /// Суффикс имени клиентской сборки.
        /// </summary>
        public const string ClientAssemblySuffix = ".Client";

        /// <summary>
        /// Строка: СтрелкаВверхНаКнопке.
        /// </summary>
        public const string STR_СтрелкаВверхНаКнопке = "▲";

        /// <summary>
        /// Строка: СтрелкаВнизНаКнопке.
        /// </summary>
        public const string STR_СтрелкаВнизНаКнопке = "▼";

        /// <summary>
        /// This is left null here and must be assigned elsewhere before it is used.
        /// </summary>
        public static ResXResourceManager ClientResourceManager;

        /// <summary>
        /// Строка: рус.
        /// </summary>
        public const string STR_Ru = "ru";

        /// <summary>
        /// Шаблон для html разметки: якорь.
        /// 0 - href, 1 - target, 2 - text
        /// </summary>
        public const string hrefTemplate = @"<a href=""{0}"" target=""{1}"" style=""font-color:blue;text-decoration:none"">{2}</a>";

        /// <summary>
        /// Строка: Файл не найден!
        /// </summary>
        public static readonly string STR_ФайлНеНайден = Res_CommonResources.File_0_NotFound;

        /// <summary>
        /// Строка: Должен быть установлен корректными значениями
        /// </summary>
        public static readonly string MustBeSet = Res_CommonResources.MustBeSet;

        /// <summary>
        /// Строка: Родитель.
        /// </summary>
        public static string STR_Родитель = Res_CommonResources.Parent;

        /// <summary>
        /// Строка: Потомок.
        /// </summary>
        public static string STR_Потомок = Res_CommonResources.Descendant;

        /// <summary>
        /// Строка: Нарушение уникальности значений ключа.
        /// </summary>
        public static string STR_НарушениеУникальностиЗначенийКлюча = Res_CommonResources.KeyValuesUniquenessViolation;

        /// <summary>
        /// Строка: Класс {0} не найден!.
        /// </summary>
        public static string STR_ШаблонКлассНеНайден = Res_CommonResources.Class_0_NotFound;
        
        /// <summary>
        /// Строка: Finish
        /// </summary>
        public static string STR_Finish = Res_CommonResources.Sys_Finish;

        /// <summary>
        /// Строка: Start
        /// </summary>
        public static string STR_Start = Res_CommonResources.Sys_Start1;

        /// <summary>
        /// Строка: Внимание!.
        /// </summary>
        public static string STR_Внимание = Res_CommonResources.Warning;

        /// <summary>
        /// Строка: ВНИМАНИЕ!.
        /// </summary>
        public static string str_ВниманиеВосклЗнак = Res_CommonResources.Warning1;

        /// <summary>
        /// Модуль "База" (имя сборки)
        /// </summary>
        public const string ИмяМодуляБаза = "База";

        #region сборки

        /// <summary>
        /// Строка: База.Server.
        /// </summary>
        public static readonly string ИмяАссемблиБазаСервер = Modules.GetServerAssemblyName(ИмяМодуляБаза);

        /// <summary>
        /// Строка: База.Client.
        /// </summary>
        public static readonly string ИмяАссемблиБазаКлиент = Modules.GetClientAssemblyName(ИмяМодуляБаза);

        /// <summary>
        /// Модуль "БизнесМодель" (имя сборки)
        /// </summary>
        public const string ИмяМодуляБизнесМодель = "БизнесМодель";

        /// <summary>
        /// Строка: БизнесМодель.Server.
        /// </summary>
        public static readonly string ИмяАссемблиБизнесМодельСервер = Modules.GetServerAssemblyName(ИмяМодуляБизнесМодель);

        /// <summary>
        /// Строка: БизнесМодель.Client.
        /// </summary>
        public static readonly string ИмяАссемблиБизнесМодельКлиент = Modules.GetClientAssemblyName(ИмяМодуляБизнесМодель);

        /// <summary>
        /// Модуль "CRM" (имя сборки)
        /// </summary>
        public const string ИмяМодуляCRM = "CRM";

        /// <summary>
        /// Строка: CRM.Server.
        /// </summary>
        public static readonly string ИмяАссемблиCRMСервер = Modules.GetServerAssemblyName(ИмяМодуляCRM);

        /// <summary>
        /// Строка: CRM.Client.
        /// </summary>
        public static readonly string ИмяАссемблиCRMКлиент = Modules.GetClientAssemblyName(ИмяМодуляCRM);

        /// <summary>
        /// Строка: Система.
        /// </summary>
        public const string ИмяАссемблиСистема = "Sys";

        #endregion

        #region Строки

        /// <summary>
        /// Строка: Отмена.
        /// </summary>
        public static string STR_Отмена = Res_CommonResources.Cancel;

        /// <summary>
        /// Строка: Закрыть.
        /// </summary>
        public static string STR_Закрыть = Res_CommonResources.Close;

        /// <summary>
        /// Строка: Удалить.
        /// </summary>
        public static string STR_Удалить = Res_CommonResources.Delete;

        /// <summary>
        /// Строка: Восстановить.
        /// </summary>
        public static string STR_Восстановить = Res_CommonResources.Undelete;

        /// <summary>
        /// Строка: OK.
        /// </summary>
        public static string str_OK = Res_CommonResources.Ok;

        /// <summary>
        /// Строка: Название.
        /// </summary>
        public static string STR_Название = Res_CommonResources.Name;

        /// <summary>
        /// Строка: Системное название.
        /// </summary>
        public static string STR_СистемноеНазвание = Res_CommonResources.SystemName;

        /// <summary>
        /// Строка: Свойства.
        /// </summary>
        public static string STR_Свойства = Res_CommonResources.Properties;

        /// <summary>
        /// Строка: Добавить.
        /// </summary>
        public static string STR_Добавить = Res_CommonResources.Add;

        /// <summary>
        /// Строка: Сохранить.
        /// </summary>
        public static string STR_Сохранить = Res_CommonResources.Save;

        /// <summary>
        /// Строка: Объект.
        /// </summary>
        public static string STR_Объект = Res_CommonResources.Object;

        /// <summary>
        /// Строка: Файл.
        /// </summary>
        public static string STR_Файл = Res_CommonResources.File;

        /// <summary>
        /// Строка: Копировать.
        /// </summary>
        public static string STR_Копировать = Res_CommonResources.Copy;

        /// <summary>
        /// Строка: Вставить.
        /// </summary>
        public static string STR_Вставить = Res_CommonResources.Paste;

        /// <summary>
        /// Строка: Очистить.
        /// </summary>
        public static string STR_Очистить = Res_CommonResources.Clear;

        /// <summary>
        /// Строка: Изменить.
        /// </summary>
        public static string STR_Изменить = Res_CommonResources.Change;

        /// <summary>
        /// Строка: Скопировать весь текст в буфер обмена.
        /// </summary>
        public static string STR_СкопироватьВесьТекстВБуферОбмена = Res_CommonResources.CopyTextToClipboard;

        /// <summary>
        /// Строка: Открыть.
        /// </summary>
        public static string STR_Открыть = Res_CommonResources.Open;

        /// <summary>
        /// Строка: Импорт.
        /// </summary>
        public static string STR_Импорт = Res_CommonResources.Import;

        /// <summary>
        /// Строка: Экспорт.
        /// </summary>
        public static string STR_Экспорт = Res_CommonResources.Export;

        /// <summary>
        /// Строка: Параметры.
        /// </summary>
        public static string STR_Параметры = Res_CommonResources.Properties1;

        /// <summary>
        /// Строка: Далее.
        /// </summary>
        public static string STR_Далее = Res_CommonResources.Next;

        /// <summary>
        /// Строка: Создать фильтр по классу параметра.
        /// </summary>
        public static string STR_СоздатьФильтрПоКлассуПараметра = Res_CommonResources.CreateFilterByClassProperty;

        /// <summary>
        /// Строка: Тестировать.
        /// </summary>
        public static string STR_Тестировать = Res_CommonResources.Test;

        /// <summary>
        /// Строка: Вывести из секции.
        /// </summary>
        public static string STR_ВывестиИзСекции = Res_CommonResources.ExcludeFromSection;

        /// <summary>
        /// Строка: Вверх.
        /// </summary>
        public static string STR_Вверх = Res_CommonResources.Up;

        /// <summary>
        /// Строка: Вниз.
        /// </summary>
        public static string STR_Вниз = Res_CommonResources.Down;

        /// <summary>
        /// Строка: Обслуживание базы данных.
        /// </summary>
        public static string STR_ОбслуживаниеБазыДанных = Res_CommonResources.DatabaseMaintenance;

        /// <summary>
        /// Строка: Пользователь.
        /// </summary>
        public static string STR_Пользователь = Res_CommonResources.User;

        /// <summary>
        /// Строка: Выход.
        /// </summary>
        public static string STR_Выход = Res_CommonResources.Exit;

        /// <summary>
        /// Строка: Помощь.
        /// </summary>
        public static string STR_Помощь = Res_CommonResources.Help1;

        /// <summary>
        /// Строка: Настройка.
        /// </summary>
        public static string STR_НастройкаСправки = Res_CommonResources.HelpSetup;

        /// <summary>
        /// Строка: Выделить все.
        /// </summary>
        public static string STR_ВыделитьВсе = Res_CommonResources.SelectAll;

        /// <summary>
        /// Строка: Сервер лицензий.
        /// </summary>
        public static string STR_СерверЛицензий = Res_CommonResources.LicenseServer;

        /// <summary>
        /// Строка: Сервер базы данных.
        /// </summary>
        public static string STR_СерверБазыДанных = Res_CommonResources.DatabaseServer;

        /// <summary>
        /// Строка: Регистрация пользователя.
        /// </summary>
        public static string STR_РегистрацияПользователя = Res_CommonResources.UserRegistration;

        /// <summary>
        /// Строка: Информация о системе.
        /// </summary>
        public static string STR_ИнформацияОСистеме = Res_CommonResources.SystemInformation;

        /// <summary>
        /// Строка: О программе.
        /// </summary>
        public static string STR_ОПрограмме = Res_CommonResources.About;

        /// <summary>
        /// Строка: Создать.
        /// </summary>
        public static string STR_Создать = Res_CommonResources.Create;

        /// <summary>
        /// Строка: Другие.
        /// </summary>
        public static string STR_Другие = Res_CommonResources.Other;

        /// <summary>
        /// Строка: Ошибка.
        /// </summary>
        public static string STR_Ошибка = Res_CommonResources.Error;

        /// <summary>
        /// Строка: Нельзя преобразовать строку "{0}" в логическое значение.
        /// </summary>
        public static string STR_НельзяПреобразоватьСтрокуВЛогику = Res_CommonResources.ImpossibleToConvertString_0_Into;

        /// <summary>
        /// Строка: Конвертация закончена.
        /// </summary>
        public static string STR_КонвертацияЗакончена = Res_CommonResources.ConversionCompleted;

        /// <summary>
        /// Строка: Лог.
        /// </summary>
        public static string STR_Лог = Res_CommonResources.Log;

        /// <summary>
        /// Строка: Дополнительно.
        /// </summary>
        public static string STR_Дополнительно = Res_CommonResources.Advanced;

        /// <summary>
        /// Строка: Копировать текст ячейки.
        /// </summary>
        public static string STR_КопироватьТекстЯчейки = Res_CommonResources.CopyCellText;

        /// <summary>
        /// Строка: Открыть в Excel.
        /// </summary>
        public static string STR_ОткрытьВExcel = Res_CommonResources.OpenInMsExcel;

        /// <summary>
        /// Строка: Перейти по ссылке.
        /// </summary>
        public static string STR_ПерейтиПоСсылке = Res_CommonResources.FollowTheLink;

        /// <summary>
        /// Строка: Параметр.
        /// </summary>
        public static string STR_Параметр = Res_CommonResources.Property;

        /// <summary>
        /// Строка: Удалить выделенные строки.
        /// </summary>
        public static string STR_УдалитьВыделенныеСтроки = Res_CommonResources.DeleteSelectedRows;

        /// <summary>
        /// Строка: Описание.
        /// </summary>
        public static string STR_Описание = Res_CommonResources.Description;

        /// <summary>
        /// Строка: Имя.
        /// </summary>
        public static string STR_Имя = Res_CommonResources.Name1;

        /// <summary>
        /// Строка: Найти.
        /// </summary>
        public static string STR_Найти = Res_CommonResources.Find;

        /// <summary>
        /// Строка: Найти далее.
        /// </summary>
        public static string STR_НайтиДалее = Res_CommonResources.FindNext;

        /// <summary>
        /// Строка: Поиск ссылок на класс.
        /// </summary>
        public static string STR_ПоискСсылокНаКласс = Res_CommonResources.SearchReferencesToClass;

        /// <summary>
        /// Строка: Результаты поиска.
        /// </summary>
        public static string STR_РезультатыПоиска = Res_CommonResources.SearchResults;

        /// <summary>
        /// Строка: Ничего не найдено.
        /// </summary>
        public static string STR_НичегоНеНайдено = Res_CommonResources.NoResultsFound;

        /// <summary>
        /// Строка: Объекты.
        /// </summary>
        public static string STR_Объекты = Res_CommonResources.Objects;

        /// <summary>
        /// Строка: Ссылки на класс.
        /// </summary>
        public static string STR_СсылкиНаКласс = Res_CommonResources.ReferencesToClass;

        /// <summary>
        /// Строка: Назад.
        /// </summary>
        public static string STR_Назад = Res_CommonResources.Back;

        /// <summary>
        /// Строка: Вперед.
        /// </summary>
        public static string STR_Вперед = Res_CommonResources.Forward;

        /// <summary>
        /// Строка: Обновить.
        /// </summary>
        public static string STR_Обновить = Res_CommonResources.Refresh;

        /// <summary>
        /// Строка: .Клиент.
        /// </summary>
        public static readonly string ClientSuffix = $".{CommonConstants.str_Клиент}";

        /// <summary>
        /// Строка: .Сервер.
        /// </summary>
        public static readonly string ServerSuffix = $".{CommonConstants.str_Сервер}";

        /// <summary>
        /// Строка: Остановить.
        /// </summary>
        public static string STR_Остановить = Res_CommonResources.Stop;

        /// <summary>
        /// Строка: Не удалось открыть книгу Excel.
        /// </summary>
        public static string STR_НеУдалосьОткрытьКнигуExcel = Res_CommonResources.ErrorFailedToOpenMsExcel;

        /// <summary>
        /// Строка: Применить.
        /// </summary>
        public static string STR_Применить = Res_CommonResources.Apply;

        /// <summary>
        /// Строка: Подтверждение.
        /// </summary>
        public static string STR_Подтверждение = Res_CommonResources.Confirmation;

        /// <summary>
        /// Строка: Статус.
        /// </summary>
        public static readonly string STR_Статус = Res_CommonResources.Status;

        /// <summary>
        /// Строка: Дата.
        /// </summary>
        public static readonly string STR_Дата = Res_CommonResources.Date;

        /// <summary>
        /// Строка: Комментарий.
        /// </summary>
        public static readonly string STR_Комментарий = Res_CommonResources.Comment;

        /// <summary>
        /// Строка: Изменения не сохранены! Сохранить?.
        /// </summary>
        public static string STR_ИзмененияНеСохраненыСохранить = Res_CommonResources.ChangesHaveNotBeenSavedDo;

        /// <summary>
        /// Строка: Создать папку.
        /// </summary>
        public static string STR_СоздатьПапку = Res_CommonResources.AddFolder;

        /// <summary>
        /// Строка: Справка.
        /// </summary>
        public static string STR_Справка = Res_CommonResources.Help;

        /// <summary>
        /// Строка: Этап {0}.
        /// </summary>
        public static string STR_Этап = Res_CommonResources.Step_0_;

        /// <summary>
        /// Строка: TestWikiUrl.
        /// </summary>
        public static string STR_TestWikiUrl = @"TestWikiUrl";

        /// <summary>
        /// Строка: Запустить.
        /// </summary>
        public static string STR_Запустить = Res_CommonResources.Start;

        /// <summary>
        /// Строка: Загрузить.
        /// </summary>
        public static string STR_Загрузить = Res_CommonResources.Load;

        /// <summary>
        /// Строка: Класс {0}, имеющий значение {1}) признака {2}.
        /// </summary>
        public static string STR_НедопустимоеЗначение = Res_CommonResources.Class_0_ThatHasThe;

        /// <summary>
        /// Строка: Открыть объект в Портале.
        /// </summary>
        public static string STR_ОткрытьОбъектВПортале = Res_CommonResources.OpenObjectAtPortal;

        /// <summary>
        /// Строка: Открыть опрос по объекту в Портале.
        /// </summary>
        public static string STR_ОткрытьОпросПоОбъектуВПортале = Res_CommonResources.OpenObjectSurveyAtPortal;

        /// <summary>
        /// Строка: Выберите язык.
        /// </summary>
        public static string STR_ВыберитеЯзык = Res_CommonResources.SelectLanguage;

        /// <summary>
        /// Строка: Подробнее об ошибках конвертации.
        /// </summary>
        public static string STR_ПодробнееОбОшибкахКонвертации = Res_CommonResources.ForConversionErrorsDetailsSee;

        /// <summary>
        /// Строка: В настоящий момент имеются подключения к базе данных: {Environment.NewLine}{0}.{Environment.NewLine}Подтвердите закрытие подключений.
        /// </summary>
        public static string STR_ВНастоящийМоментИмеютсяПодключенияКБазеДанныхПож = Res_CommonResources.ThereAreActiveConnectionsToThe;

        /// <summary>
        /// Строка: Пользователь: {0}; рабочая станция: {1}; приложение: {2}.
        /// </summary>
        public static string STR_ИмяПользователяНазваниеРабочейСтанцииНазваниеПро = Res_CommonResources.User_0_WorkingStation_1_Application;

        /// <summary>
        /// Строка: Подробнее>>.
        /// </summary>
        public static string STR_Подробнее = Res_CommonResources.Details;

        /// <summary>
        /// Строка: Пауза.
        /// </summary>
        public static string STR_Пауза = Res_CommonResources.Pause;
        #endregion

        /// <summary>
        /// Строка: Серийный номер.
        /// </summary>
        public static string STR_СерийныйНомер = Res_CommonResources.SerialNumber;

        /// <summary>
        /// Строка: Адрес.
        /// </summary>
        public static string STR_Адрес = Res_CommonResources.Address;

        /// <summary>
        /// Строка: Текст.
        /// </summary>
        public static string STR_Текст = Res_CommonResources.Text;

        /// <summary>
        /// Строка: Аргументы командной строки указаны неверно: {0}.
        /// </summary>
        public static string STR_ArgsError = Res_CommonResources.Sys_ArgsError_0_;

        #region Строки для ветвления

        /// <summary>
        /// Строка: В базе данных "{0}" нет веток.
        /// </summary>
        public static readonly string STR_ВБазеДанныхНетВеток = Res_CommonResources.The_0_DatabaseHasNo;

        #endregion

        #region Строки Demo

        /// <summary>
        /// Строка: Демонстрационная
        /// </summary>
        public static readonly string STR_DemoDB = Res_CommonResources.DemoDatabase;

        /// <summary>
        /// Строка: Демо-версия
        /// </summary>
        public static readonly string STR_DemoVersion = Res_CommonResources.DemoVersion;

        /// <summary>
        /// These are properties, so the lookup in the data language runs on every read. The fields
        /// above capture their text only once, when the class is first touched.
        /// </summary>
        public static string STR_СтатусПортала => Res_CommonResources.GetResourceInDataLanguage("DataString_PortalStatus");
        public static string STR_ИдётФормированиеОтчетов => Res_CommonResources.GetResourceInDataLanguage("DataString_GeneratingReports");
        /// <summary>
        /// These product names are fixed constants and are not localized.
        /// </summary>
        public const string STR_BusinessStudio = "Business Studio";
        public const string STR_BusinessStudioPortalServer = "Business Studio Portal Server";

        /// <summary>
        /// These are plain key names, kept as constants so that every reader and writer uses the
        /// same spelling.
        /// </summary>
        public const string STR_InstallUICulture = "InstallUICulture";
        public const string STR_DemoInstallUICulture = "DemoInstallUICulture";

        #endregion
    }
}
