namespace RenviTec.CommonResources
{
    using System;

    /// <summary>
    /// атрибут для перечислений, хранит описание перечисления.
    /// </summary>
    public class BSDescriptionAttribute : Attribute
    {
        /// <summary>
        /// Делегат, получающий описание перечислимого типа из ресурсов по идентификатору enumID.
        /// </summary>
        /// <param name="id">Id в секции описаний.</param>
        /// <param name="value">Значение из перечислимого типа.</param>
        public delegate string GetEnumDescriptionDelegate(string id, int value);

        /// <summary>
        /// Делегат, получающий описание перечислимого типа из ресурсов по идентификатору enumID.
        /// </summary>
        public static GetEnumDescriptionDelegate OnGetEnumDescription = null;
        /// <summary>
        /// Key used by OnGetEnumDescription to find the description for each value of the enum.
        /// </summary>
        private string id;

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="id">Id в секции описаний.</param>
        public BSDescriptionAttribute(string id)
        {
            this.id = id;
        }

        /// <summary>
        /// Код описания, каждому значению перечислимого типа сопоставляется значение из ресурсов.
        /// </summary>
        public string EnumID
        {
            get { return this.id; }
        }

    }
}
