/*
 * Display names of application editions and related products, kept as constants. Because they are
 * const, their text is compiled into every assembly that references them, so a change here needs
 * those assemblies rebuilt too.
 */
namespace RenviTec.CommonResources
{
    public static class AppNames
    {
        public const string BusinessStudio2 = "Business Studio 2";
        public const string BusinessStudio3 = "Business Studio 3";
        public const string BusinessStudio35 = "Business Studio 3.5";
        public const string BusinessStudio36 = "Business Studio 3.6";
        public const string BusinessStudio40 = "Business Studio 4.0";
        public const string BusinessStudio41 = "Business Studio 4.1";
        public const string BusinessStudio42 = "Business Studio 4.2";
        public const string BusinessStudio5 = "Business Studio 5";
        public const string STU_CRM = "STU CRM";
        public const string OnlineTesting = "Online Testing";
    }
}
