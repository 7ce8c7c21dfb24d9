/*
 * A toolbar button that starts as an ObjectPropertySet item carrying paramValue. It becomes an
 * ExecuteAction item when serverMethod is given, and classIcon stores the loaded SVG text.
 */
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    /// <summary>
    /// Кнопки в панели меню
    /// </summary>
    public class WebContextMenuClassButton : WebContextMenuButton
    {
        public WebContextMenuClassButton(string id, string caption, MenuitemJObject data, object paramValue, string serverMethod = null, string icon = null, string hint = null, FormDisplayMode? formDisplayMode = FormDisplayMode.Editable)
            : base(id, caption, data, paramValue, icon, hint, formDisplayMode)
        {
            // The kind switches to ExecuteAction, but the paramValue set by the base constructor
            // stays in data.
            if (serverMethod != null)
            {
                this.data.itemKind = ItemKind.ExecuteAction;
                this.data.ServerMethod = serverMethod;
            }

            ControlType = WebcontrolType.webContextMenuClassButton;
        }
        public string classIcon
        {
            get
            {
                return Properties["classIcon"].ToString();
            }
            set
            {
                // The stored value is the icon file's text, not its name, and the getter returns
                // that text.
                Properties["classIcon"] = LoadIcon(value);
            }
        }
    }
}
