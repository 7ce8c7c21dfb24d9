using Byte.CommonResources;

namespace Byte.ORM.Sys
{
	/// <summary>
	/// Класс с общими константами для приложений системы управления.
	/// </summary>
	public static class Constants
	{
		/// <summary>
		/// Код категории продукта.
		/// </summary>
		public static string ProductCode = null;
		/// <summary>
		/// Путь в реестре, где хранятся настройки и языки.
		/// </summary>
		public const string RegSettingsPath = @"Software\MineNia\";
        /// <summary>
        /// Задается в ApplicationName setter 
        /// </summary>
        static string appName;
        /// <summary>
        /// Имя текущего приложения
        /// </summary>
        public static string ApplicationName
        {
            // An unset or null name reads as the localized "must be set" text, never as null, so
            // callers can always format it.
            get
            {
                return appName ?? CommonConstants.MustBeSet;
            }
            set
            {
                // Assigning null restores the fallback text on the next read.
                appName = value;
            }
        }

		/// <summary>
		/// Сведения о поставщике продукта: код продукта и адрес справочной вики.
		/// </summary>
		public static class Vendor
		{
			public const string VendorProductCode = ProductCodes.BusinessStudioSTU;
			public static string VendorWikiSite => Res_CommonResources.ResourceManager.GetString("WikiSite");
			public const string VendorWikiRoot = "wiki";
			public const string VendorWikiCurrent = "current";
		}
	}
}
