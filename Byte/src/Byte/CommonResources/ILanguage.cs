using System.Globalization;

namespace Byte.CommonResources
{
	/// <summary>
	/// Интерфейс языка (отражает возможности языка как интерфейса).
	/// </summary>
	public interface ILanguage
	{
		/// <summary>
		/// Информация о культуре.
		/// </summary>
		CultureInfo CultureInfo { get; }
	}
}
