/*
 * Exposes the culture that a language object stands for.
 */
using System.Globalization;

namespace RenviTec.CommonResources
{
    public interface ILanguage
    {
        CultureInfo CultureInfo { get; }
    }
}
