using System.Collections.Generic;
using System.Globalization;

namespace Byte.CommonResources
{
	public static class CultureInfoExtensions
	{
		/// <summary>
		/// Returns the parent culture for the culture or null if the culture
		/// is the InvariantCulture
		/// </summary>
		/// <returns></returns>
		public static CultureInfo Parent2(this CultureInfo ci)
		{
			// The Parent of InvariantCulture is InvariantCulture itself, so returning null here is
			// what ends the parent-walking loops.
			if (ci == CultureInfo.InvariantCulture)
				return null;
			else
				return ci.Parent;
		}

		/// <summary>
			/// Returns a CultureInfo instance or null if the culture is not found.
			/// The InvariantCulture is returned only if allowed and the name argument
			/// is actually equal to the InvariantCulture.
			/// </summary>
			/// <param name="name">The culture name, ie: "el-GR" or "en-US"</param>
			/// <returns></returns>
			public static CultureInfo GetCultureSafe(this string name, bool allowInvariant = false)
			{
				// Without allowInvariant, the invariant name is passed on like any other and
				// yields a culture only if lookup accepts it.
				if (allowInvariant && (name == CultureInfo.InvariantCulture.Name))
					return CultureInfo.InvariantCulture;

				CultureInfo ci = null;

				if (!string.IsNullOrEmpty(name))
				{
					// Unknown names give null instead of throwing, and so do null or empty names.
					try
					{
						ci = CultureInfo.GetCultureInfo(name);
					}
					catch (CultureNotFoundException)
					{
					}
				}

				return ci;
			}

		/// <summary>
		/// Relation of c1 to c2. ("en", "en-US") gives Ancestor, ("en-US", "en") gives Descendant,
		/// and ("en-US", "en-GB") gives Sibling because both chains contain "en".
		/// </summary>
		public static CulturesRelations GetRelation(CultureInfo c1, CultureInfo c2)
		{
			if ((c1 == null) || (c2 == null))
				return CulturesRelations.None;

			if (c1.Name == c2.Name)
				return CulturesRelations.Same;

			HashSet<string> ancestors = null;
			HashSet<string> siblings = null;

			// Both walks stop before InvariantCulture; otherwise every pair of cultures would
			// share it and count as Sibling.
			for (var ci = c2.Parent; (ci != null) && (ci != CultureInfo.InvariantCulture); ci = ci.Parent)
			{
				if (ci.Name == c1.Name)
					return CulturesRelations.Ancestor;

				if (ancestors == null)
					ancestors = new HashSet<string>();

				ancestors.Add(ci.Name);
			}

			for (var ci = c1.Parent; (ci != null) && (ci != CultureInfo.InvariantCulture); ci = ci.Parent)
			{
				if (ci.Name == c2.Name)
					return CulturesRelations.Descendant;

				if (siblings == null)
					siblings = new HashSet<string>();

				siblings.Add(ci.Name);
			}

			if ((ancestors != null) && (siblings != null))
			{
				siblings.IntersectWith(ancestors);
				if (siblings.Count > 0)
					return CulturesRelations.Sibling;
			}

			return CulturesRelations.None;
		}
	}
}
