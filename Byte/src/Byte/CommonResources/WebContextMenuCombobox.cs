using System;
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    /// <summary>
    /// Кнопки в панели меню
    /// </summary>
    public class WebContextMenuCombobox : WebContextMenuItem
    {
        public WebContextMenuCombobox(string id, string caption, MenuitemJObject data, Guid paramId, string icon = null, string hint = null, FormDisplayMode? formDisplayMode = FormDisplayMode.Editable)
            : base(id, caption, data, paramId, icon, hint, formDisplayMode)
        {
            // The Guid overload gives the FigureMenu kind with paramId.
            ControlType = WebcontrolType.webContextMenuCombobox;
        }
    }
}
