using System;

namespace Byte.CommonResources
{
    /// <summary>
    /// Предоставляет значения формата отображения отрицательных чисел.
    /// </summary>
    public enum NumberNegativeFormat
    {
        /// <summary>
        /// знак заключается в круглые скобки ("($1.1)").
        /// </summary>
        Parenthesis = 0,
        /// <summary>
        /// знак расположен перед значением ("-$1.1").
        /// </summary>
        LeadingSign = 1,
        /// <summary>
        /// знак расположен перед значением, с пробелом между ними ("- $1.1").
        /// </summary>
        LeadingSignWithSpace = 2,
        /// <summary>
        /// знак расположен после значения ("$1.1-").
        /// </summary>
        TrailingSign = 3,
        /// <summary>
        /// знак следует за значением с пробелом между ними ("$1.1 -").
        /// </summary>
        TrailingSignWithSpace = 4
    }
}
