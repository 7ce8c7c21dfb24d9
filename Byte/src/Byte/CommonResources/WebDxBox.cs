/*
 * Returns a fixed column-layout box description that takes only height and the base items list.
 * Properties and child Controls are not serialized.
 */
namespace Byte.CommonResources
{
    public class WebDxBox : WebControl
    {
        public object[] Items;
        public string direction;
        public string height;

        public override object GetJsonControl2()
        {
            return new
            {
                tag = "questionBox",
                type = "dxBox",
                layout = "col",
                height = height,
                items = items
            };
        }
    }
}
