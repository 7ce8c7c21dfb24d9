using System;

namespace Byte.CommonResources
{
    /// <summary>
    /// Коды продуктов, которые применяются
    /// при проверке лицензий.
    /// </summary>
    public static class ProductCodes
    {
        /// <summary>
        /// Код продукта Business Studio (стратегия, тактика, операции, процессы).
        /// </summary>
        public const string BusinessStudioSTU = "BS";

        /// <summary>
        /// Код продукта Диаграммы UML 
        /// </summary>
        public const string BusinessStudioUML = "OS";

        /// <summary>
        /// Код продукта Business Studio (стратегия, тактика, операции). 
        /// Продукт используется для обработки лицензии в прецеденте CRM. 
        /// В клиентской части лицензий данный код отсутствует.
        /// </summary>
        public const string STU_CRM = "SC";
        /// <summary>
        /// Код продукта Business Studio (Онлайн-тестирование). 
        /// Продукт используется для обработки лицензии в прецеденте модуля тестирования. 
        /// В клиентской части лицензий данный код отсутствует.
        /// </summary>
        public const string OnlineTesting = "OT";
    }
}
