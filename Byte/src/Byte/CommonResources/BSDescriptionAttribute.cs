/*
 * Marks an enum member with a string id; EnumHolder passes that id and the member's int value to
 * OnGetEnumDescription to get its display text.
 */
using System;

namespace Byte.CommonResources
{
  public class BSDescriptionAttribute : Attribute
  {
	private string id;

	public BSDescriptionAttribute(string id)
	{
	  this.id = id;
	}
	public static GetEnumDescriptionDelegate OnGetEnumDescription;

	public delegate string GetEnumDescriptionDelegate(string id, int value);

	public string EnumID
	{
	  get
	  {
		return id;
	  }
	}
  }
}
