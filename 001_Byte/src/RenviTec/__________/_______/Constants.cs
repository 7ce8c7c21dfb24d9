using RenviTec.CommonResources;

namespace RenviTec.Управление.Система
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
	}
}
