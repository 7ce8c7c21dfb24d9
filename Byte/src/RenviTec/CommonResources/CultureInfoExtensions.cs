/*
 * Provides culture helpers: a parent lookup that stops at the invariant culture, a by-name lookup
 * that returns null instead of throwing, and a classifier of how two cultures relate. GetRelation
 * climbs each culture's parent chain, excluding the invariant culture, then intersects the
 * collected names to detect shared ancestry.
 */
using System.Collections.Generic;
using System.Globalization;


namespace RenviTec.CommonResources
{
    public static class CultureInfoExtensions
    {
        /// <summary>
        /// Returns null for the invariant culture, whose Parent is itself, so a loop climbing
        /// parents can end.
        /// </summary>
        public static System.Globalization.CultureInfo Parent2(this System.Globalization.CultureInfo ci)
        {
            if (object.ReferenceEquals(ci, CultureInfo.InvariantCulture))
                return null;
            return ci.Parent;
        }

        /// <summary>
        /// Unknown or empty names yield null rather than an exception.
        /// </summary>
        public static CultureInfo GetCultureSafe(string name, bool allowInvariant = false)
        {
            if (allowInvariant && name == CultureInfo.InvariantCulture.Name)
                return CultureInfo.InvariantCulture;
            CultureInfo ci = null;
            if (!string.IsNullOrEmpty(name))
            {
                try { ci = CultureInfo.GetCultureInfo(name); }
                catch (CultureNotFoundException) { }
            }

            return ci;
        }

        public static CulturesRelations GetRelation(CultureInfo c1, CultureInfo c2)
        {
            if (c1 == null || c2 == null)
                return CulturesRelations.None;
            if (c1.Name == c2.Name)
                return CulturesRelations.Same;

            HashSet<string> parentSet = null;
            var cTemp = c2.Parent;
            // Example: c1 "en", c2 "en-US": c2's parent "en" matches c1, giving Ancestor.
            for (; cTemp != null && !object.ReferenceEquals(cTemp, CultureInfo.InvariantCulture); cTemp = cTemp.Parent)
            {
                if (cTemp.Name == c1.Name)
                    return CulturesRelations.Ancestor;
                if (parentSet == null)
                    parentSet = new HashSet<string>();
                parentSet.Add(cTemp.Name);
            }

            HashSet<string> childSet = null;
            cTemp = c1.Parent;
            for (; cTemp != null && !object.ReferenceEquals(cTemp, CultureInfo.InvariantCulture); cTemp = cTemp.Parent)
            {
                if (cTemp.Name == c2.Name)
                    return CulturesRelations.Descendant;
                if (childSet == null)
                    childSet = new HashSet<string>();
                childSet.Add(cTemp.Name);
            }

            // Example: "en-US" and "en-GB" both collect "en", giving Sibling. A neutral culture
            // like "en" collects nothing, so it is never a sibling.
            if (childSet != null && parentSet != null)
            {
                childSet.IntersectWith(parentSet);
                if (childSet.Count > 0)
                    return CulturesRelations.Sibling;
            }

            return CulturesRelations.None;
        }

    }

}
