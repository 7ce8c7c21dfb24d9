/*
 * Converts numbers, dates and objects to and from text with the invariant culture. The result then
 * does not depend on the machine's regional settings. Parse methods throw on bad input, and the
 * Try variants return false with a default result. AclConstants holds a one-byte marker.
 */
using System;
using System.Collections.Concurrent;

namespace Byte.CommonResources
{
	public static class InvariantCultureConvertExtensions
	{
		/// <summary>
		/// The "o" round-trip format keeps full tick precision and the DateTimeKind suffix, so
		/// parsing restores the same value.
		/// </summary>
		public const string DateTimeFormat_RoundTrip = "o";

	  #region int
	  public static string ToStringInvariant(this int i)
	  {
		return i.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
	  }

	  /// <summary>
	  /// Throws FormatException on malformed text, OverflowException outside int range and
	  /// ArgumentNullException on null.
	  /// </summary>
	  public static int ParseIntInvariant(this string str)
	  {
		return int.Parse(str, System.Globalization.NumberFormatInfo.InvariantInfo);
	  }

	  public static bool TryParseIntInvariant(this string str, out int result)
	  {
		// The Integer style allows surrounding whitespace and a leading sign but no group
		// separators, so "1,000" fails.
		return int.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.NumberFormatInfo.InvariantInfo, out result);
	  }
	  #endregion

	  #region long
	  public static string ToStringInvariant(this long i)
	  {
		return i.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
	  }

	  public static long ParseLongInvariant(this string str)
	  {
		return long.Parse(str, System.Globalization.NumberFormatInfo.InvariantInfo);
	  }

	  public static bool TryParseLongInvariant(this string str, out long result)
	  {
		return long.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.NumberFormatInfo.InvariantInfo, out result);
	  }

	  #endregion

	  #region double
	  public static string ToStringInvariant(this double i)
	  {
		return i.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
	  }

	  public static double ParseDoubleInvariant(this string str)
	  {
		// Parse allows thousands separators and exponents, so "1,234.5" gives 1234.5, while the
		// Try variant below accepts neither.
		return double.Parse(str, System.Globalization.NumberFormatInfo.InvariantInfo);
	  }

	  public static bool TryParseDoubleInvariant(this string str, out double result)
	  {
		// Without AllowExponent or AllowThousands, "1e3" and "1,234.5" both return false.
		return double.TryParse(str, System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowLeadingSign |
						 System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite,
		  System.Globalization.NumberFormatInfo.InvariantInfo, out result);
	  }
	  #endregion

	  #region float
	  public static string ToStringInvariant(this float i)
	  {
		return i.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
	  }

	  public static float ParseFloatInvariant(this string str)
	  {
		return float.Parse(str, System.Globalization.NumberFormatInfo.InvariantInfo);
	  }

	  public static bool TryParseFloatInvariant(this string str, out float result)
	  {
		return float.TryParse(str,
		  System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite,
		  System.Globalization.NumberFormatInfo.InvariantInfo, out result);
	  }

	  public static bool TryParseFloatWithCommaCheck(this string str, out float result)
	  {
		// A decimal comma becomes a point, so "1,5" parses as 1.5, but "1,234.5" becomes "1.234.5"
		// and fails; a null string stays null and gives false.
		if (str?.IndexOf(',') >= 0)
		  str = str.Replace(',', '.');
		return TryParseFloatInvariant(str, out result);
	  }
	  #endregion

	  #region decimal
	  public static bool TryParseDecimalInvariant(this string str, out decimal result)
	  {
		return decimal.TryParse(str, System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowLeadingSign |
						  System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite,
		  System.Globalization.NumberFormatInfo.InvariantInfo, out result);
	  }

	  /// <summary>
	  /// The provider decides the decimal separator, so "1,5" parses as 1.5 only under a culture
	  /// whose separator is a comma.
	  /// </summary>
	  public static bool TryParseDecimal(this string str, IFormatProvider provider, out decimal result)
	  {
		return decimal.TryParse(str,
		  System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite,
		  provider, out result);
	  }

	  public static string ToStringInvariant(this decimal d)
	  {
		return d.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
	  }
	  #endregion

	  #region DateTime

	  public static string ToStringInvariant(this DateTime dt)
	  {
		return dt.ToString(DateTimeFormat_RoundTrip,
		  System.Globalization.DateTimeFormatInfo.InvariantInfo);
	  }

	  public static DateTime ParseDateTimeInvariant(this string str)
	  {
		// RoundtripKind restores Kind from the suffix: "Z" gives Utc, an offset gives Local and no
		// suffix gives Unspecified.
		return DateTime.ParseExact(str, DateTimeFormat_RoundTrip,
		  System.Globalization.DateTimeFormatInfo.InvariantInfo,
		  System.Globalization.DateTimeStyles.RoundtripKind);
	  }

	  public static bool TryParseDateTimeInvariant(this string str, out DateTime result)
	  {
		return DateTime.TryParseExact(str, DateTimeFormat_RoundTrip,
		  System.Globalization.DateTimeFormatInfo.InvariantInfo,
		  System.Globalization.DateTimeStyles.RoundtripKind, out result);
	  }

	  #endregion

	  #region object
	  public static string ToStringInvariant(this object obj)
	  {
		// Uses the value's IConvertible or IFormattable formatting with the invariant culture, so
		// 1.5 always prints as "1.5".
		return Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture);
	  }

	  public static int ToInt32Invariant(this object obj)
	  {
		// A null object gives 0, strings are parsed with invariant digits, and a fractional double
		// is rounded to even, so 2.5 gives 2.
		return Convert.ToInt32(obj, System.Globalization.NumberFormatInfo.InvariantInfo);
	  }
	  #endregion
	}

  public static class AclConstants
  {
	/// <summary>
	/// NullValue is a one-element array holding the same byte as TagW.
	/// </summary>
	public static readonly byte[] NullValue = new byte[] { (byte)'f' };
	public const byte TagW = (byte)'f';
  }
}
