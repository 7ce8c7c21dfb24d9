using System;
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    /// <summary>
    /// Класс содержит набор кнопок для размещения на панели меню или на интерактивной диаграмме
    /// </summary>
    public class WebContextMenu : WebControl
    {
        public WebContextMenu()
        {
            ControlType = WebcontrolType.webContextMenu;
        }
        bool clearButtonAdded;
        /// <summary>
        /// Добавляет в конец кнопку, очищающую свойство объекта с идентификатором paramId
        /// </summary>
        public void AddClearButton(MenuitemJObject data)
        {          
            // Only one separator and clear button pair is ever added, even if this is called
            // again.
            if (!clearButtonAdded)
            {
                Add(new WebContextMenuSeparator());
                object caption = CommonConstants.STR_Очистить;
                // caption is typed object, so the paramValue overload is taken: an
                // ObjectPropertySet item whose value is the caption, with "9" as its icon name.
                Add(new WebContextMenuButton(Guid.NewGuid().ToString(), caption.ToString(), data, caption, "9"));
            }
            clearButtonAdded = true;

        }

        /// <summary>
        /// Добавляет к набору кнопок панель меню или контекстного меню
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public WebContextMenuItem Add(WebContextMenuItem item)
        {
            Controls.Add(item);
            return item;
        }

        /// <summary>
        /// Children added through Insert are also parented by the collection's change handler.
        /// </summary>
        public WebContextMenuItem Insert(int position, WebContextMenuItem item)
        {
            Controls.Insert(position, item);
            return item;
        }
    }
}
