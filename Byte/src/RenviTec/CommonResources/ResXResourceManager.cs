/*
 * Loads localized strings from .resx files on disk instead of compiled resources. A static helper
 * takes an assembly's location and returns the base name and folder to pass to the constructor.
 * The constructor uses reflection to run a non-public base constructor, which binds the manager to
 * that folder through ResXResourceSet. String lookups return empty text instead of null.
 * Data-language lookups try up to three cultures in priority order from Languages, and the
 * explicit ILocalizedDataProvider implementation searches each one through its ancestors. If none
 * has the resource, the invariant value is used.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace RenviTec.CommonResources
{
    /// <summary>
    /// Represents the ResourceManager that localized string resources can be retrieved from resx files.
    /// </summary>
    public class ResXResourceManager : ResourceManager, ILocalizedDataProvider
    {
        #region constants

        /// <summary>
        /// The name of the folder where resources are stored.
        /// </summary>
        public const string STR_ResourcesFolder = "Resources";

        /// <summary>
        /// The resource file extension.
        /// </summary>
        private const string STR_ResourceExtension = "resx";

        /// <summary>
        /// The default resources locale.
        /// </summary>
        public const string STR_DefaultResourcesLocale = "en";

        #endregion constants

        #region protected members

        /// <summary>
        /// Returns the name of the specified culture's resource file with the resx extension.
        /// </summary>
        protected override string GetResourceFileName(CultureInfo culture)
        {
            // The base name is the base name, then an optional "." with the culture name, then
            // ".resources". Swapping the extension makes the manager look for files such as
            // "App.de-DE.resx" instead of "App.de-DE.resources".
            return Path.ChangeExtension(base.GetResourceFileName(culture), STR_ResourceExtension);
        }

        #endregion protected members

        #region public members

        /// <summary>
        /// Initializes a new instance of the <see cref="ResXResourceManager"/> class.
        /// </summary>
        /// <param name="name">The name of the resource file.</param>
        /// <param name="path">The directory path of the application.</param>
        public ResXResourceManager(string name, string path)
        {
            // The protected parameterless base constructor runs first. Reflection then invokes the
            // non-public (string, string, Type) ResourceManager constructor on this same instance,
            // so it reads files named name from the path directory through ResXResourceSet.
            var types = new[] { typeof(string), typeof(string), typeof(Type) };
            var ctor = typeof(ResourceManager).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, types, null);
            ctor.Invoke(this, new object[] { name, path, typeof(ResXResourceSet) });
        }

        /// <summary>
        /// Derives the constructor arguments from the assembly file. For "X\Foo.exe" it expects
        /// "X\Resources\Foo.resx" and returns name "Foo" and folder "X\Resources".
        /// </summary>
        public static void GetResourceManagerInitArgs(Assembly asm, out string name, out string folder)
        {
            name = null;
            folder = null;

            string location = asm.Location;
            string resourceFileName = Path.GetFileName(Path.ChangeExtension(location, STR_ResourceExtension));
            // Any file name with the shared product prefix, except the portal server one, is
            // redirected to a single shared resx named after that prefix.
            if (!resourceFileName.StartsWith("Business Studio Portal Server") && resourceFileName.StartsWith("Business Studio"))
                resourceFileName = string.Join(".", "Business Studio", STR_ResourceExtension);

            string resourceFilePath = Path.Combine(Path.GetDirectoryName(location), STR_ResourcesFolder, resourceFileName);
            // A missing file fails here, with an exception that names the full expected path,
            // instead of failing later on each lookup.
            if (!File.Exists(resourceFilePath))
                throw new Exception(string.Format(STR_MissingResourceFileException, resourceFilePath));

            name = Path.GetFileNameWithoutExtension(resourceFilePath);
            folder = Path.GetDirectoryName(resourceFilePath);
        }

        public string GetStringWithLangNullCheck(string resourceId, ILanguage lang)
        {
            // The culture comes from the given language; if there is none, the current data
            // culture is used, then the default data culture.
            var culture = (lang != null) ? lang.CultureInfo : (Languages.CurrentDataCulture ?? Languages.DefaultDataCulture);
            return GetString(resourceId, culture);
        }

        public bool ContainsResource(string name)
        {
            // Only the invariant-culture file is loaded, created on demand and without probing
            // parents. A key that exists only in a culture-specific file therefore reports false.
            var resourceSet = GetResourceSet(CultureInfo.InvariantCulture, true, false);

            return (resourceSet != null) && (resourceSet.GetString(name) != null);
        }

        public override string GetString(string name)
        {
            // A missing key yields an empty string instead of null, so callers cannot tell an
            // absent key from an empty value; ContainsResource tells them apart.
            return base.GetString(name) ?? string.Empty;
        }

        public override string GetString(string name, CultureInfo culture)
        {
            return base.GetString(name, culture) ?? string.Empty;
        }

        public string GetString(string name, string culture)
        {
            // The culture text goes through GetCultureSafe with true and then to the CultureInfo
            // overload, so missing keys still give empty text.
            return GetString(name, culture.GetCultureSafe(true));
        }

        public string GetResourceInDataLanguage(string resourceId)
        {
            // The invariant-culture text is the fallback when no data language has the resource;
            // it is empty if the key is absent.
            return GetResourceInDataLanguage<string>(resourceId, this, defaultValue: GetString(resourceId, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Asks the provider in each data language from the reading sequence. The first culture for
        /// which the provider reports data wins, and its object is cast to T; otherwise
        /// defaultValue is returned.
        /// </summary>
        public static T GetResourceInDataLanguage<T>(string resourceId, ILocalizedDataProvider manager, T defaultValue = default(T))
        {
            object obj;
            var readSequence = Languages.GetLanguagesToReadParamValue();
            CultureInfo ci = null;
            // The byte takes the values 1, 2 and 4, and 8 ends the loop, so exactly three
            // priorities are tried. A priority with no language is skipped.
            for (byte nextPriority = 1; nextPriority <= 4; nextPriority <<= 1)
            {
                var nextLanguage = Languages.GetLanguageFromReadingSequence(readSequence, nextPriority);
                ci = nextLanguage;
                if (nextLanguage == null)
                    continue;

                if (manager.GetDataForSpecificCulture(resourceId, ci, out obj))
                    return (T)obj;
            }

            return defaultValue;
        }

        #endregion public members

        /// <summary>
        /// Explicit implementation, reachable only through the interface; GetResourceInDataLanguage
        /// reaches it by passing this.
        /// </summary>
        bool ILocalizedDataProvider.GetDataForSpecificCulture(string id, CultureInfo ci, out object data)
        {
            data = null;

            // Cultures whose names start with the default locale, such as "en-US", may fall back
            // to the invariant resx, which holds the default-locale text. Other cultures stop
            // before it, so that text is not taken as a hit and the caller tries the next data
            // language.
            var onlyDefaultResourceLocale = ci.Name.StartsWith(STR_DefaultResourcesLocale);
            var invariantCulture = CultureInfo.InvariantCulture;

            // Walks ci and its ancestors from Parent2 until it reaches null. If ci is itself the
            // invariant culture, its name is empty, so the loop never runs and the result is
            // false.
            for (var currentCulture = ci; currentCulture != null && (onlyDefaultResourceLocale || currentCulture != invariantCulture); currentCulture = currentCulture.Parent2())
            {
                // Each step loads only that culture's file, created on demand, with parents not
                // probed, because the loop walks the parents itself.
                var resSet = GetResourceSet(currentCulture, true, false);

                if (resSet != null && (data = resSet.GetObject(id)) != null)
                    return true;
            }

            return false;
        }

        #region private members

        /// <summary>
        /// Format text for the missing-file exception, where {0} is the full expected path.
        /// </summary>
        private static string STR_MissingResourceFileException = "Failed to load resource file '{0}'";

        #endregion private members
    }
}
