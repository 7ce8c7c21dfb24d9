/*
 * Short code strings, one for each product.
 */
namespace RenviTec.CommonResources
{
    public static class ProductCodes
    {
        public const string BusinessStudio = "BS";
        public const string STU_CRM = "SC";
        public const string OnlineTesting = "OT";
    }
}
