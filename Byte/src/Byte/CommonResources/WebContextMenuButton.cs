/*
 * A plain button for a menu panel or context menu. Both constructors pass everything to the
 * matching base item constructor and only set the control type.
 */
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    /// <summary>
    /// Класс обычных кнопок в панели меню и в контекстном меню
    /// </summary>
    public class WebContextMenuButton : WebContextMenuItem
    {

        /// <summary>
        /// A string serverMethod selects this overload and makes an ExecuteAction item that calls
        /// serverMethod and, if given, clientMethod.
        /// </summary>
        public WebContextMenuButton(string id, string caption, MenuitemJObject data, string serverMethod, string clientMethod = null, string icon = null, string hint = null, FormDisplayMode? formDisplayMode = FormDisplayMode.Editable)
            : base(id, caption, data, serverMethod, clientMethod, icon, hint, formDisplayMode)
        {
            ControlType = WebcontrolType.webContextMenuButton;
        }
        /// <summary>
        /// A value typed as object selects this overload and makes an ObjectPropertySet item that
        /// carries paramValue. A string literal picks the overload above instead.
        /// </summary>
        public WebContextMenuButton(string id, string caption, MenuitemJObject data, object paramValue, string icon = null, string hint = null, FormDisplayMode? formDisplayMode = FormDisplayMode.Editable)
            : base(id, caption, data, paramValue, icon, hint, formDisplayMode)
        {
            ControlType = WebcontrolType.webContextMenuButton;
        }
    }
}
