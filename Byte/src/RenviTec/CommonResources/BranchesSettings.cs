namespace RenviTec.CommonResources
{
    /// <summary>
    /// Параметры режима работы филиалов
    /// </summary>
    public static class BranchesSettings
    {
        /// <summary>
        /// Режимы работы филиалов
        /// </summary>
        public enum BranchesModes : int
        {
            /// <summary>
            /// Не используется
            /// </summary>
            NoBranchesMode = 0x0,
            /// <summary>
            /// Только корневая ветка
            /// </summary>
            RootBranchesMode = 0x1,
            /// <summary>
            /// Все ветки
            /// </summary>
            AllBranchesMode = 0x2
        }
    }
}
