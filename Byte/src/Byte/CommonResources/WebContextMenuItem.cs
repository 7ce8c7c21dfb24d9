using System;
using System.IO;

namespace Byte.CommonResources
{
    /// <summary>
    /// Класс содержит информацию о доступных пользователю кнопках
    /// Кнопка появляется в панели меню, в группе команд для функциональной роли пользователя
    /// </summary>
    public class WebContextMenuItem : WebControl
    {
        /// <summary>
        /// Unlike "9" in WebContextMenu, this code is not used within this class.
        /// </summary>
        public static string context_menu_checkbox = "10";

        /// <summary>
        ///Виды контекстных меню
        /// </summary>
        ///  По фигуре, по интерактивной схеме, панель меню
        public enum ContextType
        {
            /// <summary>
            ///Не определен 
            /// </summary>
            None = 0,
            /// <summary>
            /// По фигуре
            /// </summary>
            Diagram = 1,
            /// <summary>
            /// Панель меню
            /// </summary>
            ToolBar = 2
        }

        /// <summary>
        /// Вид команды, наличие подтверждающего окна диалога ("погашен", "закреплен")
        /// </summary>
        public enum ItemKind
        {
            /// <summary>
            ///Недопустимый код 
            /// </summary>
            None = 0,
            /// <summary>
            ///Отображение объекта с идентификатором paramId на форме в интерактивной диаграме
            /// </summary>
            FigureMenu = 1,
            /// <summary>
            ///Отображение свойства objectProperty на форме обработки запроса on diagram 
            /// </summary>
            ObjectProperty = 2,
            /// <summary>
            ///Отображение свойства objectProperty на форме обработки запроса 
            /// </summary>
            GraphicProperty = 3,
            /// <summary>
            ///Устанавливает значение пункта меню команды <see cref="WebContextMenuCombobox"/> равным элементу коллекции значений данной команды 
            /// </summary>
            ObjectPropertySet = 4,
            /// <summary>
            ///Выполняет заданное действие на сервере и отображает результат на форме 
            /// </summary>
            ExecuteAction = 5
        }

        /// <summary>
        ///Режим доступности команды
        /// </summary>
        [Flags]
        public enum FormDisplayMode
        {
            /// <summary>
            ///Недоступен 
            /// </summary>
            ReadOnly = 1,
            /// <summary>
            ///доступен 
            /// </summary>
            Editable = 2
        }

        /// <summary>
        /// Передаваемые аргументы приближенно соответсвуют C#-классу  <c>ToolBarProperty </c> из библиотеки  <see cref="AppPlatform"/>
        /// </summary>
        public MenuitemJObject data;

        public string Hint
        {
            get
            {
                // Throws if no hint was ever stored; the same holds for Icon and IconUrl.
                return Properties["Hint".ToLower()].ToString();
            }
            set
            {
                Properties["Hint".ToLower()] = value;
            }

        }
        /// <summary>
        /// Определяет имя иконки. Может быть пустой строкой.
        /// </summary>
        public string Icon
        {
            get
            {
                return Properties["Icon".ToLower()].ToString();
            }
            set
            {
                // The stored value is the SVG markup, not the name. It is null for an empty name
                // and an empty string when the file is missing.
                Properties["Icon".ToLower()] = LoadIcon(value);
            }
        }
        /// <summary>
        /// Определяет имя иконки
        /// </summary>
        public string IconUrl
        {
            get
            {
                return Properties["IconUrl".ToLower()].ToString();
            }
            set
            {
                // For example, "save" gives "/Content/icons/save.svg".
                Properties["IconUrl".ToLower()] = "/Content/icons/" + value + ".svg";
            }

        }

        protected WebContextMenuItem() { }
        /// <summary>
        /// Способы отображения данных
        /// </summary>
        public FormDisplayMode? formDisplayMode
        {
            get
            {
                FormDisplayMode result;
                // A missing entry throws. The text "null", which the setter stores for a null
                // value, fails to parse and gives null.
                if (Enum.TryParse<FormDisplayMode>(Properties["formDisplayMode"].ToString(), out result))
                    return result;
                return null;
            }
            set
            {
                // Flag combinations are written in their enum text form, for example "ReadOnly,
                // Editable".
                Properties["formDisplayMode"] = value.ToString();
            }
        }

        /// <summary>
        /// Создает элемент меню
        /// </summary>
        /// <param name="id">Идентификатор элемента меню</param>
        /// <param name="caption">Текст видимый пользователю</param>
        /// <param name="data">Атрибуты и параметры элемента меню</param>
        /// <param name="icon">Иконка элемента меню</param>
        /// <param name="hint">Всплывающая строка подсказки</param>
        /// <param name="formDisplayMode">Режим отображения / учитывается текущее состояние объекта</param>
        protected WebContextMenuItem(string id, string caption, MenuitemJObject data, string icon = null, string hint = null, FormDisplayMode? formDisplayMode = FormDisplayMode.Editable)
        {
            Id = id;
            this.caption = caption;
            // The data is copied, so later changes to the caller's object do not reach this item.
            this.data = new MenuitemJObject(data);
            this.formDisplayMode = formDisplayMode;
            if (!String.IsNullOrEmpty(icon))
            {
                Icon = icon;
            }
                
            Hint = hint;
            // Menu items skip the disk template.
            needTemplate = false;
        }

        protected WebContextMenuItem(string id, string caption, MenuitemJObject data, string ServerMethod, string ClientMethod = null, string icon = null, string hint = null, FormDisplayMode? formDisplayMode = FormDisplayMode.Editable)
            : this(id, caption, data, icon, hint, formDisplayMode)
        {
            // The kind is always ExecuteAction, even when both methods are empty.
            this.data.itemKind = ItemKind.ExecuteAction;
            if (!String.IsNullOrEmpty(ServerMethod))
                this.data.ServerMethod = ServerMethod;
            if (!String.IsNullOrEmpty(ClientMethod))
                this.data.ClientMethod = ClientMethod;
        }


        /// <summary>
        /// Создает команду из набора кнопки панель меню, вызывающую отображение объекта с кодом paramId на интерактивной диаграме
        /// </summary>
        /// <param name="id">Идентификатор кнопки</param>
        /// <param name="caption">Текст подсказки кнопки</param>
        /// <param name="data">Параметры, передаваемые в команду</param>
        /// <param name="paramId">Код объекта, отображаемого на интерактивной диаграме</param>
        /// <param name="icon">Иконка</param>
        /// <param name="hint">Всплывающая подсказка при наведении курсора мыши на кнопку</param>
        /// <param name="formDisplayMode">Режим работы кнопки</param>
        protected WebContextMenuItem(string id, string caption, MenuitemJObject data, Guid paramId, string icon = null, string hint = null, FormDisplayMode? formDisplayMode = FormDisplayMode.Editable)
            : this(id, caption, data, icon, hint, formDisplayMode)
        {
            this.data.itemKind = ItemKind.FigureMenu;
            this.data.paramId = paramId.ToString();
        }


        /// <summary>
        /// Создает команду из набора кнопки панель меню, устанавливающую значение свойства объекта
        /// </summary>
        /// <param name="id">Идентификатор кнопки</param>
        /// <param name="caption">Текст подсказки кнопки</param>
        /// <param name="data">Параметры, передаваемые в команду</param>
        /// <param name="paramValue">Устанавливаемое значение</param>
        /// <param name="icon">Иконка</param>
        /// <param name="hint">Всплывающая подсказка при наведении курсора мыши на кнопку</param>
        /// <param name="formDisplayMode">Режим работы кнопки</param>
        protected WebContextMenuItem(string id, string caption, MenuitemJObject data, object paramValue, string icon = null, string hint = null, FormDisplayMode? formDisplayMode = FormDisplayMode.Editable)
            : this(id, caption, data, icon, hint, formDisplayMode)
        {
            this.data.itemKind = ItemKind.ObjectPropertySet;
            this.data.paramValue = paramValue;
        }

        public override object GetJsonControl2()
        {
            // Placed into Properties just before serializing, so it reflects changes made to data
            // after construction.
            Properties["data"] = data;
            return base.GetJsonControl2();
        }

        public string LoadIcon(string iconName)
        {
            if (string.IsNullOrEmpty(iconName))
                return null;
            // A name that contains ".svg" anywhere is used as given.
            iconName = iconName.Contains(".svg") ? iconName : iconName + ".svg";
            string iconPath = SVGCache.GetUserIconPath(iconName);

            if (File.Exists(iconPath))
            {
                return File.ReadAllText(iconPath, System.Text.Encoding.Default);
            }

            return String.Empty;
        }
    }
}
