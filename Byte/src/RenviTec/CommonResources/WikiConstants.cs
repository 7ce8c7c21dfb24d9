/*
 * Builds help-wiki URLs. A help kind and a version are mapped by switch helpers to path segments,
 * and the culture is reduced to its base language code. The wiki host is then read from localized
 * resources in that language, and all parts are formatted into one address. Also holds relative
 * page paths and a settable default help version.
 */
using System.Globalization;
using System.Linq;
using RenviTec.Управление;

namespace RenviTec.CommonResources
{
    public static class WikiConstants
    {
        #region enum

        /// <summary>
        /// Типы ресурсов wiki
        /// </summary>
        public enum ТипСправки
        {
            /// <summary>
            /// Документация
            /// </summary>
            Документация,
            /// <summary>
            /// Частые вопросы
            /// </summary>
            ЧастыеВопросы,
        };

        /// <summary>
        /// Список версий wiki-справки
        /// </summary>
        public enum ВерсияСправки
        {
            /// <summary>
            /// Версия 4.0
            /// </summary>
            Версия_4,
            /// <summary>
            /// Версия 5.0
            /// </summary>
            Версия_5,
            /// <summary>
            /// Версия 5.1
            /// </summary>
            Версия_5_1,
            /// <summary>
            /// Версия, совпадающая с версией Business Studio
            /// </summary>
            Текущая
        };

        #endregion enum

        #region public members

        public const string STR_WikiConvWarningRef = "manual/install/dbcontrol/db_properties/db_conversion/conversion_message_classes";

        public const string STR_WikiConvNeedBackup = "manual/install/dbcontrol/db_properties/db_conversion";

        public const string STR_WikiFundamentalLanguageChangedWarningRef = "/manual/multilingual_module/database_languages/change_main_language";

        /// <summary>
        /// Static and writable, so any code can change the version seen by callers that read it; it
        /// starts at Версия_5_1.
        /// </summary>
        public static ВерсияСправки HelpВерсия = ВерсияСправки.Версия_5_1;

        /// <summary>
        /// Read once when the class is initialized. GetURL does not use it and looks up WikiSite
        /// separately for each requested language.
        /// </summary>
        public static readonly string WikiSite = Res_CommonResources.WikiSite;

        /// <summary>
        /// Maps the help kind to its URL segment; a value outside the enum gives null.
        /// </summary>
        public static string WikiTypeToString(ТипСправки типСправки)
        {
            string name = null;
            switch (типСправки)
            {
                case ТипСправки.Документация:
                    name = "docs";
                    break;
                case ТипСправки.ЧастыеВопросы:
                    name = "faq";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Maps the version to its URL segment, for example Версия_5_1 to "v5.1"; an undefined
        /// value gives null.
        /// </summary>
        public static string WikiVersionToString(ВерсияСправки версия)
        {
            string name = null;
            switch (версия)
            {
                case ВерсияСправки.Версия_4:
                    name = "v4";
                    break;
                case ВерсияСправки.Версия_5:
                    name = "v5";
                    break;
                case ВерсияСправки.Версия_5_1:
                    name = "v5.1";
                    break;
                case ВерсияСправки.Текущая:
                    name = "current";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Возвращает основную языковую часть (без региона), определённую для культуры
        /// </summary>
        /// <param name="culture">Культура. null - использовать текущую культуру интерфейса</param>
        public static string WikiLanguageToString(CultureInfo culture = null)
        {
            if (culture == null)
                culture = Languages.CurrentUICulture;

            // Climbs parent cultures until it reaches the invariant culture and returns the first
            // neutral name without a hyphen. For example, "ru-RU" gives "ru", and "zh-Hans-CN"
            // skips the neutral "zh-Hans" and gives "zh".
            for (var ci = culture; ci != CultureInfo.InvariantCulture; ci = ci.Parent)
            {
                if (ci.IsNeutralCulture && !ci.Name.Contains("-"))
                {
                    return ci.Name;
                }
            }

            // Reached when no such ancestor exists, including when culture is already the
            // invariant culture.
            return "en";
        }

        public static string GetURL(ТипСправки типВики, ВерсияСправки версия, string url, string lng = null)
        {
            string wikiType = WikiTypeToString(типВики);
            // Only documentation URLs carry a version segment; FAQ URLs have none.
            string wikiVersion = (типВики == ТипСправки.Документация) ? string.Format("/{0}", WikiVersionToString(версия)) : string.Empty;
            // A null lng leads to the current UI culture inside WikiLanguageToString. Otherwise
            // lng is converted through GetCultureSafe with false.
            CultureInfo ci = (lng != null) ? lng.GetCultureSafe(false) : null;
            lng = WikiLanguageToString(ci);
            // The host name is localized, so each language can point at its own wiki host.
            var wikiSite = Res_CommonResources.ResourceManager.GetString("WikiSite", lng);
            return string.Format("http://{0}/wiki/{1}{2}/doku.php/{3}/{4}", wikiSite, wikiType, wikiVersion, lng, url);
        }

        #endregion public members
    }
}
