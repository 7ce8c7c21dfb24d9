/*
 * Tests resource reading: common texts from the resx files beside the assembly, culture fallback
 * through parent cultures in a ResXResourceManager over a temporary folder, the order in which the
 * data language is chosen, finding a project's manager by assembly name, and both modes of
 * ResXResourceReader. The constructor writes the neutral, German and Russian files; Dispose clears
 * the thread's data culture and deletes the folder.
 */
using System;
using System.Globalization;
using System.IO;
using Byte.CommonResources;
using Byte.ORM;
using Byte.ORM.Sys;
using Xunit;

namespace CommonResources.Tests
{
    public class ResourceTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets a fresh folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public ResourceTests()
        {
            Directory.CreateDirectory(folder);
            WriteResx("Demo.resx", ("Greeting", "Hello"), ("OnlyNeutral", "Neutral"));
            WriteResx("Demo.de.resx", ("Greeting", "Hallo"));
            WriteResx("Demo.ru.resx", ("Greeting", "Привет"));
        }

        public void Dispose()
        {
            // Cleared so that a thread culture set by a test does not carry over to later tests on
            // the same thread.
            ThreadData.Current.ThreadSpecificCulture = null;
            Directory.Delete(folder, true);
        }

        private void WriteResx(string name, params (string key, string value)[] entries)
        {
            // Each entry becomes a data element with its value and the fixed comment "c", which
            // the reader test checks.
            string data = string.Empty;
            foreach (var (key, value) in entries)
                data += string.Format("<data name=\"{0}\"><value>{1}</value><comment>c</comment></data>", key, value);
            File.WriteAllText(Path.Combine(folder, name), "<root>" + data + "</root>");
        }

        [Fact]
        public void CommonTextsComeFromTheResxBesideTheAssembly()
        {
            Assert.Equal("Class \"{0}\" not found", Res_CommonResources.Class_0_NotFound);
            Assert.Equal("Exit", CommonConstants.STR_Выход);
            Assert.Equal("Modules were not initialized", Modules.STR_NotInitialized);
            Assert.Equal("Excluding \"{0}\"", PortalConstants.STR_БезУчетаГруппыФильтрации);
            // Placeholders and line breaks of a text survive the reading.
            Assert.Equal("Error opening diagram D , file d.vsd' (x):\nbroken", string.Format(MSOfficeConstants.STR_ОшибкаОткрытияДиаграммыВозможноФайлДиаграммыПовр, "D", "d.vsd", "x", "broken"));
        }

        [Fact]
        public void CultureFallsBackThroughParentsToTheNeutralFile()
        {
            var manager = new ResXResourceManager("Demo", folder);

            // de-AT has no file of its own, so it falls to de. fr-FR has neither its own file nor
            // an fr file, so it reaches the neutral file.
            Assert.Equal("Hallo", manager.GetString("Greeting", CultureInfo.GetCultureInfo("de-AT")));
            Assert.Equal("Hello", manager.GetString("Greeting", CultureInfo.GetCultureInfo("fr-FR")));
            // A key missing from the German file comes from the neutral file; a key missing
            // everywhere gives an empty string, not null.
            Assert.Equal("Neutral", manager.GetString("OnlyNeutral", "de"));
            Assert.Equal(string.Empty, manager.GetString("Missing", "de"));
            Assert.True(manager.ContainsResource("OnlyNeutral"));
        }

        [Fact]
        public void DataLanguageIsReadThreadFirstThenCurrentThenDefault()
        {
            var manager = new ResXResourceManager("Demo", folder);
            Languages.DefaultDataCulture = CultureInfo.GetCultureInfo("en");
            // The default data language is en and the current one is de-DE; no thread-specific
            // culture is set yet.
            Languages.CurrentDataCulture = CultureInfo.GetCultureInfo("de-DE");

            Assert.Equal("Hallo", manager.GetResourceInDataLanguage("Greeting"));
            // German never falls to the neutral file itself; the default data language does.
            Assert.Equal("Neutral", manager.GetResourceInDataLanguage("OnlyNeutral"));

            // A thread-specific culture takes precedence over the current data culture.
            ThreadData.Current.ThreadSpecificCulture = CultureInfo.GetCultureInfo("ru-RU");
            Assert.Equal("Привет", manager.GetResourceInDataLanguage("Greeting"));

            Languages.CurrentDataCulture = CultureInfo.GetCultureInfo("en");
            // With the thread value cleared, the current data culture, en, is used again.
            ThreadData.Current.ThreadSpecificCulture = null;
            Assert.Equal("Hello", manager.GetResourceInDataLanguage("Greeting"));
        }

        [Fact]
        public void ProjectManagerIsFoundByAssemblyName()
        {
            EntryAssemblyHost.Run(() =>
            {
                // The CommonResources assembly maps to the manager of its common texts; an unknown
                // name gives null.
                Assert.Same(Res_CommonResources.ResourceManager, ResXResourceManager.GetProjectManager("CommonResources"));
                Assert.Null(ResXResourceManager.GetProjectManager("No.Such.Assembly"));
            });
        }

        [Fact]
        public void ReaderYieldsTextOrNode()
        {
            string file = Path.Combine(folder, "Demo.resx");
            using (var reader = new ResXResourceReader(file, true))
            {
                var e = reader.GetEnumerator();
                Assert.True(e.MoveNext());
                Assert.Equal("Greeting", e.Key);
                Assert.Equal("Hello", e.Value);
            }
            using (var reader = new ResXResourceReader(File.OpenRead(file), false))
            {
                var e = reader.GetEnumerator();
                Assert.True(e.MoveNext());
                var node = Assert.IsType<ResXNode>(e.Value);
                Assert.Equal("c", node.Comment);
            }
        }
    }
}
