/*
 * A ResourceManager that loads .resx files from a folder on disk, plus a per-assembly cache of
 * such managers. GetProjectManager first tries a generated Res_ class's static ResourceManager
 * property, then falls back to a Resources folder next to the entry assembly, and caches only
 * successes. Lookups walk a culture's parent chain themselves, one culture set at a time, and the
 * string getters turn a missing resource into an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace Byte.CommonResources
{
	public class ResXResourceManager : ResourceManager, ILocalizedDataProvider
    {
		public const string STR_DefaultResourcesLocale = "en";
		public const string STR_ResourcesFolder = "Resources";
		private const string STR_MissingResourceFileException = "Failed to load resource file '{0}'";
		private const string STR_ResourceExtension = "resx";

		/// <summary>
		/// Keyed by assembly name; each read and write below happens under a lock on this
		/// dictionary.
		/// </summary>
		private static readonly Dictionary<string, ResXResourceManager> projectsManagers =
							new Dictionary<string, ResXResourceManager>();

		/// <summary>
		/// Swaps the base extension, so base name "Foo" under culture "fr" is looked up as
		/// "Foo.fr.resx" instead of "Foo.fr.resources".
		/// </summary>
		protected override String GetResourceFileName(CultureInfo culture)
		{
			return Path.ChangeExtension(base.GetResourceFileName(culture), STR_ResourceExtension);
		}

		public ResXResourceManager(string name, string path)
		{
			Type[] parameterTypes = { typeof(string), typeof(string), typeof(Type) };
			ConstructorInfo ctor = typeof(ResourceManager).GetConstructor(
				 BindingFlags.NonPublic | BindingFlags.Instance, null, parameterTypes, null);

			// Runs ResourceManager's non-public (base name, folder, set type) constructor on this
			// instance, so sets are built from files in that folder as ResXResourceSet.
			ctor.Invoke(this, new Object[] { name, path, typeof(ResXResourceSet) });
		}

		public static void GetResourceManagerInitArgs(Assembly asm, out string name, out string folder) =>
			                            GetResourceManagerInitArgs(asm.Location, out name, out folder);

		private static void GetResourceManagerInitArgs(string assembly, out string name, out string folder)
		{
			name = null;
			folder = null;

			// For "C:\app\Foo.dll" this gives "Foo.resx"; a name that starts with the shorter
			// prefix tested below but not the longer one becomes that shorter prefix plus ".resx".
			string resFileName = Path.GetFileName(Path.ChangeExtension(assembly, STR_ResourceExtension));

			if (!resFileName.StartsWith("Business Studio Portal Server") && resFileName.StartsWith("Business Studio"))
			{
				resFileName = string.Join(".", new string[] { "Business Studio", STR_ResourceExtension });
			}

			string resFilePath = Path.Combine(Path.GetDirectoryName(assembly), STR_ResourcesFolder, resFileName);

			if (!File.Exists(resFilePath))
				throw new Exception(string.Format(STR_MissingResourceFileException, resFilePath));

			name = Path.GetFileNameWithoutExtension(resFilePath);
			folder = Path.GetDirectoryName(resFilePath);
		}

		public static ResXResourceManager GetProjectManager(string assemblyName)
		{
			ResXResourceManager rm;

			lock (projectsManagers)
			{
				if (projectsManagers.TryGetValue(assemblyName, out rm))
					return rm;
			}

			string resClassName = assemblyName.Replace('.', '_').Replace(' ', '_');
			try
			{
			  // use working Res_%ASSEMBLY_NAME_NOEXT%
				var type = Type.GetType("Byte.ORM.Res_" + resClassName + "," + assemblyName, false);
				var rmi = type?.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static);
				// An absent type or property gives null here; a property of another type makes the
				// cast throw, and the catch then leads to the file fallback.
				rm = (ResXResourceManager)rmi?.GetValue(null);
			}
			catch (Exception) { }

			if (rm == null)
			{
				var asm = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
					 assemblyName + "." + STR_ResourceExtension);
				try
				{
					GetResourceManagerInitArgs(asm, out string baseName, out string folder);
					rm = new ResXResourceManager(baseName, folder);
				}
				catch (Exception)
				{
					// Failure is not cached, so a later call for the same name tries both routes
					// again.
					return null;
				}
			}

			lock (projectsManagers)
			{
				projectsManagers[assemblyName] = rm;
			}

			return rm;
		}

		public string GetStringWithLangNullCheck(string resourceId, ILanguage lang) =>
						GetString(resourceId, lang != null
										? lang.CultureInfo
										: Languages.CurrentDataCulture ?? Languages.DefaultDataCulture);

		/// <summary>
		/// Checks only the invariant set, without parents; this tells a missing name from an empty
		/// value, since the GetString overloads return empty for both.
		/// </summary>
		public bool ContainsResource(string name) =>  GetResourceSet(CultureInfo.InvariantCulture, true, false)?.GetString(name) != null;

		public string GetString(string name, int culture)
		{
			CultureInfo ci = null;
			try
			{
				ci = new CultureInfo(culture);
			}
			catch
			{
				ci = CultureInfo.InvariantCulture;
			}
			return GetString(name, ci);
		}

		public override string GetString(string name) => base.GetString(name) ?? string.Empty;

		public override string GetString(string name, CultureInfo culture) => base.GetString(name, culture) ?? string.Empty;

		/// <summary>
		/// An unknown name gives a null culture, and ResourceManager then uses the current UI
		/// culture; an empty name selects the invariant culture.
		/// </summary>
		public string GetString(string name, string culture) => GetString(name, CultureInfoExtensions.GetCultureSafe(culture, allowInvariant: true));

		public string GetResourceInDataLanguage(string resourceId)
		{
			if (TryGetResourceInDataLanguage(resourceId, this, out string resource))
				return resource;

			return GetString(resourceId, CultureInfo.InvariantCulture);
		}

		public static bool TryGetResourceInDataLanguage<T>(string resourceId, ILocalizedDataProvider manager, out T result)
		{
			object data;
			var langToReadSeq = Languages.GetLanguagesToReadParamValue();
			// Masks ThreadSpecific, Current and Base are tried in turn; the first language whose
			// chain holds the id wins.
			for (byte langMask = Languages.LanguagesToReadParamValue.Min; langMask <= Languages.LanguagesToReadParamValue.Max; langMask *= 2)
			{
				var ci = Languages.GetLanguageFromReadingSequence(langToReadSeq, langMask);
				if (ci != null
							&& manager.GetDataForSpecificCulture(resourceId, ci, out data))
				{
					result = (T)data;
					return true;
				}
			}
			result = default(T);
			return false;
		}

		bool ILocalizedDataProvider.GetDataForSpecificCulture(string id, CultureInfo ci, out object data)
		{
			data = null;

			// The invariant set is searched only for cultures whose name starts with "en": "en-US"
			// tries en-US, en, invariant, while "de-DE" stops after de.
			bool skipInvariant = ci.Name.StartsWith(STR_DefaultResourcesLocale);

			for (CultureInfo ci_ = ci;
						ci_ != null && (skipInvariant || ci_ != CultureInfo.InvariantCulture);
						ci_ = ci_.Parent2())
			{
				// tryParents is false because this loop does the parent walk, and Parent2 ends it
				// after the invariant culture.
				var resSet = GetResourceSet(ci_, true, false);
				if (resSet != null && (data = resSet.GetObject(id)) != null)
					return true;
			}

			return false;
		}
	}
}
