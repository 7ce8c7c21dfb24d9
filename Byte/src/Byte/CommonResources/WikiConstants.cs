/*
 * Builds help-site URLs from a help type, a help version and a UI language. GetURL turns the type
 * and version enums into path segments with WikiTypeToString and WikiVersionToString, and picks a
 * language code with WikiLanguageToString. It then formats these with host and root values from
 * Vendor. Only the documentation type gets a version segment.
 */
using static Byte.ORM.Sys.Constants;
using System.Globalization;

namespace Byte.CommonResources
{
  public static class WikiConstants
  {
    public const string STR_WikiConvWarningRef = "manual/install/dbcontrol/db_properties/db_conversion/conversion_message_classes";
    public const string STR_WikiConvNeedBackup = "manual/install/dbcontrol/db_properties/db_conversion";

    public const string STR_WikiFundamentalLanguageChangedWarningRef = "/manual/multilingual_module/database_languages/change_main_language";

    /// <summary>
    /// An enum value outside the three listed cases returns null.
    /// </summary>
    public static string WikiTypeToString(WikiConstants.ТипСправки типСправки)
    {
      string result = null;

      switch (типСправки)
      {
        case ТипСправки.Документация:
          result = "docs";
          break;
        case ТипСправки.ЧастыеВопросы:
          result = "faq";
          break;
        case ТипСправки.Пользователь:
          result = "user";
          break;
      }

      return result;
    }

    public static string WikiVersionToString(WikiConstants.ВерсияСправки версия)
    {
      string result = null;

      switch (версия)
      {
        case ВерсияСправки.Версия_4:
          result = "v4";
          break;
        case ВерсияСправки.Версия_5:
          result = "v5";
          break;
        case ВерсияСправки.Версия_5_1:
          result = "v5.1";
          break;
        case ВерсияСправки.Версия_5_2:
          result = "v5.2";
          break;
        case ВерсияСправки.Версия_6_0:
          result = "v6";
          break;
        case ВерсияСправки.Текущая:
          result = Vendor.VendorWikiCurrent;
          break;
      }

      return result;
    }

    public static string WikiLanguageToString(CultureInfo culture = null)
    {
      if (culture == null)
        culture = Languages.CurrentUICulture;

      // Walks up the parent chain and returns the first neutral culture whose name has no hyphen.
      // For example "de-AT" gives "de", and "zh-Hans" is skipped in favour of "zh". Reaching the
      // invariant culture falls back to "en".
      for (CultureInfo info = culture; !object.ReferenceEquals(info, CultureInfo.InvariantCulture); info = info.Parent)
      {
        if (info.IsNeutralCulture && !info.Name.Contains("-"))
          return info.Name;
      }

      return "en";
    }

    public static string GetURL(WikiConstants.ТипСправки типВики,
                                WikiConstants.ВерсияСправки версия,
                                string url,
                                string lng = null)
    {
      string type = WikiTypeToString(типВики);
      // Only Документация gets a version with a leading slash; other types leave format slot {2}
      // empty.
      string version = типВики == WikiConstants.ТипСправки.Документация ? string.Format("/{0}", WikiVersionToString(версия)) : string.Empty;
      // A null lng resolves to the current UI culture through WikiLanguageToString's null default.
      CultureInfo culture = lng == null ? null : CultureInfoExtensions.GetCultureSafe(lng, false);
      lng = WikiLanguageToString(culture);
      string host = Vendor.VendorWikiSite;
      string schemePattern = "http://{0}/{5}/{1}{2}/doku.php/{3}/{4}";

      return string.Format(schemePattern, host, type, version, lng, url, Vendor.VendorWikiRoot);
    }


    public enum ТипСправки
    {
      Документация,

      ЧастыеВопросы,

      Пользователь
    }

    public enum ВерсияСправки
    {
      Версия_4,

      Версия_5,

      Версия_5_1,

      Версия_5_2,

      Версия_6_0,

      Текущая
    }

    /// <summary>
    /// A mutable static field, not a constant; its starting value is Версия_6_0.
    /// </summary>
    public static WikiConstants.ВерсияСправки HelpВерсия = WikiConstants.ВерсияСправки.Версия_6_0;
  }
}
