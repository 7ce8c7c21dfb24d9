/*
 * Looks up data by id for a culture and returns whether any was found.
 */
using System.Globalization;

namespace RenviTec.CommonResources
{
    public interface ILocalizedDataProvider
    {
        bool GetDataForSpecificCulture(string id, CultureInfo ci, out object data);
    }
}
