/*
 * A page subtype that GetJsonChildObjects2 leaves out of a parent's items.
 */
namespace Byte.CommonResources
{
    public class WebModalForm : WebPage
    {
        public string width;
        public string height;
    }
}
