/*
 * A menu separator with a fresh GUID id and the toolbarSeparator type. It uses the parameterless
 * base constructor, so it carries no data object, caption or icon.
 */
using System;
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    /// <summary>
    /// Класс разделителей кнопок на панели
    /// </summary>
    public class WebContextMenuSeparator : WebContextMenuItem
    {
        public WebContextMenuSeparator(FormDisplayMode? formDisplayMode = FormDisplayMode.Editable)
        {
            Id = Guid.NewGuid().ToString();
            ControlType = WebcontrolType.toolbarSeparator;
            this.formDisplayMode = formDisplayMode;
        }

    }
}
