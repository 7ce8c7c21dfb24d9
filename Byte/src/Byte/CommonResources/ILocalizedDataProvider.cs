using System.Globalization;

namespace Byte.CommonResources
{
	/// <summary>
	/// Интерфейс провайдера данных, который локализуется в соответствии
	/// со значением культуры.
	/// </summary>
	public interface ILocalizedDataProvider
	{
		/// <summary>
		/// Получает данные, соответствующие переданной культуре.
		/// </summary>
		/// <param name="id">Идентификатор данных.</param>
		/// <param name="ci">Культура.</param>
		/// <param name="data">Данные.</param>
		/// <returns>Истина - данные получены, иначе - ложь</returns>
		bool GetDataForSpecificCulture(string id, CultureInfo ci, out object data);
	}
}
