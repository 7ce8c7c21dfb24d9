/*
 * Holds a resource value with its comment, plus an IDictionaryEnumerator that walks a
 * name-to-ResXNode dictionary and yields either whole nodes or, in value-only mode, just their
 * string values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Resources;

namespace Byte.CommonResources
{
	public class ResXNode
	{
		public string Value { get; set; }
		public string Comment { get; set; }

		public ResXNode() { }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">Value of resource</param>
        /// <param name="comment">Comment of resource</param>
		public ResXNode(string value, string comment = null)
						
		{
			Value = value; Comment = comment;
		}
		/// <summary>
		/// Shallow copy; both members are strings.
		/// </summary>
		public ResXNode Copy() => new ResXNode(Value, Comment);

	}

	public class DictionaryEnumerator : IDictionaryEnumerator
	{
		/// <summary>
		/// Dictionary enumerators are structs, so this field is not readonly: MoveNext must advance
		/// the stored copy, not a temporary one.
		/// </summary>
		private Dictionary<string, ResXNode>.Enumerator enumerator;
  private bool isValueOnly;

		public DictionaryEnumerator(Dictionary<string, ResXNode>.Enumerator enumerator, bool isValueOnly)
		{
			this.enumerator = enumerator;
			this.isValueOnly = isValueOnly;
		}

		public object Key => enumerator.Current.Key;
   /// <summary>
   /// With isValueOnly false the ResXNode itself is returned, otherwise its Value string.
   /// </summary>
   public object Value => !isValueOnly ? enumerator.Current.Value : enumerator.Current.Value.Value;
			public DictionaryEntry Entry => new DictionaryEntry() { Key = Key, Value = Value };
		public object Current => Entry;
		public bool MoveNext() => enumerator.MoveNext();
  public void Reset()
  {
   // Reset on the boxed copy, then take the rewound copy back.
   IEnumerator boxed = enumerator;
   boxed.Reset();
   enumerator = (Dictionary<string, ResXNode>.Enumerator)boxed;
  }
	}


}
