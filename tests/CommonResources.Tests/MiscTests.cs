/*
 * Tests assorted helpers: module assemblies and their OnModuleLoad calls, invariant number
 * conversions, enum holders with descriptions, the JSON dictionary, and the dictionary that
 * creates missing values, including two threads that miss the same key at once. It also tests the
 * country data loader, run with this assembly as entry, and the DPI setting.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Byte.CommonResources;
using Byte.ORM.Sys;
using Microsoft.CSharp;
using Xunit;

namespace CommonResources.Tests
{
    public class MiscTests
    {
        private static void CompileModule(string folder, string assemblyName, string ns)
        {
            // Each generated module's OnModuleLoad adds one to an application-domain counter named
            // after its assembly, so the test can count the calls without referencing the module.
            string source = "namespace " + ns + " { public static class Start { public static void OnModuleLoad() {" +
                " var d = System.AppDomain.CurrentDomain; d.SetData(\"" + assemblyName + "\", ((int?)d.GetData(\"" + assemblyName + "\") ?? 0) + 1); } } }";
            var options = new CompilerParameters { OutputAssembly = Path.Combine(folder, assemblyName + ".dll") };
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            // An empty error list means the assembly was written to the folder.
            Assert.Empty(results.Errors);
        }

        [Fact]
        public void ModulesGetTheirOnModuleLoadCalledOnce()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // The server module sits under Byte.ORM.Demo.Server and the client one under
            // Byte.ORM.Demo. The third is under another namespace, and its OnModuleLoad is
            // expected never to run.
            CompileModule(folder, "Demo.Server", "Byte.ORM.Demo.Server");
            CompileModule(folder, "Demo.Client", "Byte.ORM.Demo");
            CompileModule(folder, "Other.Client", "Byte.ORM.Elsewhere");
            // Only this path's folder matters; it holds the compiled modules, and no exe file is
            // written.
            string exe = Path.Combine(folder, "App.exe");
            AppDomain domain = AppDomain.CurrentDomain;

            // With serverOnly, only the server module is called and only server initialization is
            // reported.
            Modules.Init(exe, serverOnly: true);
            Assert.Equal(1, domain.GetData("Demo.Server"));
            Assert.Null(domain.GetData("Demo.Client"));
            Assert.True(Modules.ServerInitialized);
            Assert.False(Modules.ClientInitialized);

            // A full init calls the server module again (count 2) and the client module for the
            // first time.
            Modules.Init(exe);
            Assert.Equal(2, domain.GetData("Demo.Server"));
            Assert.Equal(1, domain.GetData("Demo.Client"));
            Assert.Null(domain.GetData("Other.Client"));

            // A third init without allowRepeat throws. With allowRepeat the client count stays at
            // 1, so a repeat does not call OnModuleLoad again.
            Assert.Throws<Exception>(() => Modules.Init(exe));
            Modules.Init(exe, allowRepeat: true);
            Assert.Equal(1, domain.GetData("Demo.Client"));
        }

        /// <summary>
        /// Rouge has Red's value, so both map to one holder; only Red carries a description
        /// attribute.
        /// </summary>
        enum Color
        {
            [BSDescription("Color")] Red,
            Green,
            Rouge = Red
        }

        // Both readers of a missing key wait in CreateValue until the other has missed it too.
        class MeetingDictionary : XDictionary<string, List<int>>
        {
            public readonly Barrier Meeting = new Barrier(2);

            public override List<int> CreateValue(string key)
            {
                // If the other reader never arrives, SignalAndWait returns false after ten seconds
                // and the value is created anyway.
                Meeting.SignalAndWait(TimeSpan.FromSeconds(10));
                return base.CreateValue(key);
            }
        }

        [Fact]
        public void ConvertersAndCollections()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Russian formatting uses a comma as the decimal separator, which the invariant
            // helpers must ignore.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("ru-RU");
            try
            {
                Assert.Equal("1.5", 1.5.ToStringInvariant());
                Assert.Equal(2.25, "2.25".ParseDoubleInvariant());
                // Neither the comma nor the trailing letter is accepted.
                Assert.False("2,25x".TryParseDoubleInvariant(out _));
                Assert.Equal(-7, "-7".ParseIntInvariant());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // The hook gets the attribute text and the value; the expected "Color0" shows that Red
            // arrives as its number 0.
            BSDescriptionAttribute.OnGetEnumDescription = (id, value) => id + value;
            EnumHolder<Color> red = Color.Red;
            Assert.Equal("Color0", red.ToString());
            // Green has no attribute, so its description is its name.
            Assert.Equal("Green", EnumHolder<Color>.GetItem(Color.Green).Description);
            Assert.True(red == (EnumHolder<Color>)Color.Red);
            Assert.True(red.Equals(Color.Red));
            Assert.Equal(Color.Red, (Color)red);
            Assert.Same(red, EnumHolder<Color>.GetItem(Color.Rouge));

            var json = new JSONDictionary(2);
            json["a"] = 1;
            // Setting a key that is already present replaces its value rather than adding one, so
            // the count is two after "b" is added.
            json["a"] = 2;
            json.Add("b", 3);
            Assert.Equal(2, json.Count);
            Assert.Equal(2, json["a"]);
            Assert.Null(json[1]);
            json.Remove("a");
            Assert.False(json.Contains("a"));

            var lists = new XDictionary<string, System.Collections.Generic.List<int>>();
            // Reading a missing key creates and stores an empty list, so both adds reach the same
            // list and only one entry results.
            lists["x"].Add(1);
            lists["x"].Add(2);
            Assert.Equal(2, lists["x"].Count);
            Assert.Single(lists);

            // With LockOnAdd, the two threads that met in CreateValue end up with one stored list
            // and the same instance.
            var shared = new MeetingDictionary { LockOnAdd = true };
            var other = Task.Run(() => shared["k"]);
            List<int> mine = shared["k"];
            Assert.Same(mine, other.Result);
            Assert.Single(shared);

            Assert.False(SharedStrings.Initialized);
        }

        [Fact]
        public void CountriesRegionsAndCitiesComeFromTheDataFile()
        {
            // The loader's data file is looked up beside the entry assembly, so the body runs in a
            // domain where that assembly is this test assembly.
            EntryAssemblyHost.Run(() =>
            {
                Languages.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
                var loader = new XMLCountryLoader();
                Assert.Equal(new[] { "Germany", "Russia" }, loader.GetCountries());
                Assert.Equal(new[] { "Moscow", "Saint Petersburg" }, loader.GetRegions("Russia"));
                Assert.Equal(new[] { "Moscow", "Zelenograd" }, loader.GetCities("Moscow"));
                // GetGeonameID answers for the most specific name given: country, region and city
                // give the city's ID, fewer names give the region's or country's, and an unknown
                // city gives an empty string.
                Assert.Equal("524901", loader.GetGeonameID("Russia", "Moscow", "Moscow"));
                Assert.Equal("524894", loader.GetGeonameID("Russia", "Moscow"));
                Assert.Equal("2921044", loader.GetGeonameID("Germany"));
                Assert.Equal(string.Empty, loader.GetGeonameID("Russia", "Moscow", "Atlantis"));
            });
        }

        [Fact]
        public void DpiAwarenessIsSetAtStartUnlessTurnedOff()
        {
            Assert.True(CommonUtils.SetDpiAware());
        }
    }
}
