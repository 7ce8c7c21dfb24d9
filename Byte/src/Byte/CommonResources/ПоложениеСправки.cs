namespace Byte.CommonResources
{
    /// <summary>
    /// Пути к справке
    /// </summary>
    public enum ПоложениеСправки
    {
        /// <summary>
        /// Онлайн
        /// </summary>
        ОнЛайн = 0,
        /// <summary>
        /// Локально
        /// </summary>
        Локально = 1
    }
}
