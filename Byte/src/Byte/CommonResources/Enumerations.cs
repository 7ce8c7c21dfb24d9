using System;
using System.Reflection;
using System.ComponentModel;

namespace Byte.CommonResources
{
  public static class Enumerations
  {
	/// <summary>
	/// Returns the first Description attribute's text, else the enum name; a value with no named
	/// member or several flags yields no member and falls back to ToString.
	/// </summary>
	public static string GetDescriptionAttribute(Enum enumItem)
	{
	  // Получаем тип
	  Type enumType = enumItem.GetType();

	  // Получаем информацию о поле
	  MemberInfo[] Memb = enumType.GetMember(enumItem.ToString());
	  if ((Memb != null) && (Memb.Length > 0))
	  {
		// Ищем атрибут Description
		Object[] attrs = Memb[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
		if ((attrs != null) && (attrs.Length > 0))
		{
		  // Есть описание
		  return ((DescriptionAttribute)attrs[0]).Description;
		}
	  }
	  // Возвращаем SYSTEM.STRING описание enum-a
	  return enumItem.ToString();
	}
  }
}
