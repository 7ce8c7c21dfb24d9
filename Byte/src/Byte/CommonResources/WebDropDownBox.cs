namespace Byte.CommonResources
{
    public class WebDropDownBox : WebControl
    {
        public WebControl Content;
        public string ContentPath;
        public string serverAdres;
        public override object GetContentForWebControl()
        {
            // Needs a parent page. A single child is used directly as the content; otherwise
            // the content is loaded from the template that ContentPath names.
            serverAdres = ParentPage.serverAdres;
            if (Controls.Count == 1)
                Content = Controls[0];
            else
            {
                string json = WebComponents.LoadCustomTemplateForm(Properties["ContentPath"].ToString());
                Content = Newtonsoft.Json.JsonConvert.DeserializeObject<WebControl>(json, new WebControlConwerter());
            }

            // Parenting the content links its ParentPage lookups back to this box's page.
            Content.parentControl = this;
            return Content.GetJsonControl2();
        }

        public override void FillRequiredFields()
        {
            base.FillRequiredFields();

            // Only set when it is missing, so a template or JSON value is kept.
            if (Properties["contentTemplateUrl"] == null)
                Properties["contentTemplateUrl"] = "/API/v1/Command/AppPlatform.ServerForms.EditingWindow.GetContentForWebControl?pageId=" + ParentPage.Id + "&id=" + Id;
        }
    }
}
