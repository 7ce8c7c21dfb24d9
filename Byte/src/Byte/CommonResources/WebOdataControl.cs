/*
 * A data grid or tree list fed from OData. FillRequiredFields sets url to the page's serverAdres
 * plus "API/v1/OData/" plus OdataField, and turns paging on before the template merge. Example:
 * serverAdres "S/" and OdataField "Orders" give "S/API/v1/OData/Orders". The select and columns
 * properties map between JSON arrays and lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using static Byte.CommonResources.WebComponents;

namespace Byte.CommonResources
{
    public class WebOdataControl : WebControl
    {
        public WebOdataControl(string id, string caption, WebcontrolType webcontrolType = WebcontrolType.none)
            : base(id, caption, webcontrolType)
        {
            ;
        }


        public WebOdataControl() { }
        public string OdataField
        {
            get
            {
                JToken tmp = Properties["OdataField"];
                // An unset field is stored as an empty string on first read, which gives the bare
                // OData root url.
                if (tmp == null) Properties["OdataField"] = String.Empty;
                return Properties["OdataField"].ToString();
            }
            set
            {
                Properties["OdataField"] = value;
            }
        }

        public string key
        {
            get
            {
                return Properties["key"].ToString();
            }
            set
            {
                Properties["key"] = value;
            }
        }

        public List<object> select
        {
            get
            {
                // Returns a new list of the array's tokens; edits to it are not written back.
                // Assign the property to change the JSON.
                return ((JArray)Properties["select"]).ToList<object>();
            }
            set
            {
                Properties["select"] = JToken.FromObject(value);
            }
        }

        public List<object> columns
        {
            get
            {
                return ((JArray)Properties["columns"]).ToList<object>();
            }
            set
            {
                Properties["columns"] = JToken.FromObject(value);
            }
        }

        string url
        {
            get
            {
                return Properties["url"].ToString();
            }
            set
            {
                Properties["url"] = value;
            }
        }

        public override void FillRequiredFields()
        {
            base.FillRequiredFields();
            // serverAdres is concatenated directly, so it needs its trailing separator.
            this.url = ParentPage.serverAdres + "API/v1/OData/" + OdataField;
            Properties["pagingEnabled"] = true;
        }
    }
}
