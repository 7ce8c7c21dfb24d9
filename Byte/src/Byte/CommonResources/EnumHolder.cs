/*
 * Wraps each member of enum type T in a single holder that carries display text. The static
 * constructor runs once per T and resolves every description at that moment. A BSDescription
 * member uses OnGetEnumDescription, or "*" plus its name when no callback is set yet. Otherwise a
 * member uses its DisplayName or, lacking one, its name. Implicit conversions go both ways, and
 * equality and hashing follow Value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;

namespace Byte.CommonResources
{

  // T - тип enum
  public class EnumHolder<T> where T : struct, Enum
  {

	/// <summary>
	/// Holds one instance per distinct value, so GetItem and the implicit conversion return the
	/// same object for equal values.
	/// </summary>
	private static Dictionary<T, EnumHolder<T>> collection;


	public string Description;
	public T Value;


	protected EnumHolder(T value, string description)
	{
	  Value = value;
	  Description = description;
	}

	static EnumHolder()
	{
	  collection = new Dictionary<T, EnumHolder<T>>();

	  foreach (FieldInfo CurrentFields in typeof(T).GetFields())
	  {
		// Игнорим поле, содержащее служебную информацию
		if ((CurrentFields.Attributes & FieldAttributes.SpecialName) != 0)
		{
		  continue;
		}

		// Получаем описание значения Enum-а
		object[] objs = CurrentFields.GetCustomAttributes(typeof(BSDescriptionAttribute), false);
		// Enum members sharing one value keep the first member's description.
		T value = (T)CurrentFields.GetValue(null);
		string descr = String.Empty;
		if (objs != null && objs.Length > 0)
		{
		  // The callback is read only here, so it must be assigned before EnumHolder<T> is first
		  // touched; an underlying value outside int range makes ChangeType throw, which aborts
		  // type initialization.
		  if (BSDescriptionAttribute.OnGetEnumDescription != null)
			descr = BSDescriptionAttribute.OnGetEnumDescription(((BSDescriptionAttribute)objs[0]).EnumID, (int)Convert.ChangeType(value, typeof(int)));
		  else descr = "*" + value.ToString();
		}
		else
		{
		  // Ищем атрибут DisplayName
		  object[] attrs = CurrentFields.GetCustomAttributes(typeof(DisplayNameAttribute), false);
		  if (attrs == null || !(attrs.Length > 0))
			descr = value.ToString();
		  else descr = ((DisplayNameAttribute)attrs[0]).DisplayName;
		}

		// Сохраняем данные для дальнейшей обработки
		if (!EnumHolder<T>.collection.ContainsKey(value))
		  EnumHolder<T>.collection.Add(value, new EnumHolder<T>(value, descr));
	  }
	}

	/// <summary>
	/// Возвращает айтем в соответствии с его значением
	/// </summary>
	/// <param name="value">Значение enum</param>
	public static EnumHolder<T> GetItem(T value)
	{
	  // Values not declared in T, such as a flags combination 3 when only 1 and 2 exist, throw
	  // KeyNotFoundException.
	  return EnumHolder<T>.collection[value];
	}

	public static implicit operator T(EnumHolder<T> h)
	{
	  return h.Value;
	}

	public static implicit operator EnumHolder<T>(T value)
	{
	  return EnumHolder<T>.GetItem(value);
	}

	public override string ToString()
	{
	  return Description;
	}


	public override bool Equals(object obj)
	{
	  // Both operands are typed object here, so this is a reference check, not the overloaded
	  // operator.
	  if (this == obj)
		return true;


	  EnumHolder<T> other = obj as EnumHolder<T>;

	  if (other != null)
		return this.Value.Equals(other.Value);
	  else if (obj is T)
	  {
		T val = (T)obj;
		return this.Value.Equals(val);
	  }
	  else
		return false;
	}

	public override int GetHashCode()
	{
	  return this.Value.GetHashCode();
	}

	/// <summary>
	/// Handles a null left side without calling Equals; null == null gives true.
	/// </summary>
	public static bool operator ==(EnumHolder<T> h1, EnumHolder<T> h2)
	{
	  if (Object.ReferenceEquals(h1, null))
	  {
		return Object.ReferenceEquals(h2, null);
	  }

	  return h1.Equals(h2);
	}

	public static bool operator !=(EnumHolder<T> h1, EnumHolder<T> h2)
	{
	  return !(h1 == h2);
	}
  }
}
