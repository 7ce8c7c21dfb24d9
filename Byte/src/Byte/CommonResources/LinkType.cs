namespace Byte.CommonResources
{
    /// <summary>
    /// Тип свойства-ссылки
    /// </summary>
    public enum LinkType
    {
        /// <summary>
        /// Ссылка к браузеру
        /// </summary>
        BrowserLink = 1,
        /// <summary>
        /// Ссылка к объекту модели таблицы
        /// </summary>
        BSObjectModelLink = 2,
        /// <summary>
        /// Ссылка для браузерной формы
        /// </summary>
        BSBrowserLink = 3
    }
}
