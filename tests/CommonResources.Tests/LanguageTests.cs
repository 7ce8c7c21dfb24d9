/*
 * Tests the language settings. They cover where the interface culture is stored and what it falls
 * back to, how a data-language change is announced and its cancelled handlers retried, one-time
 * initialization of the interface culture, the culture helper extensions and relations, and help
 * links built from type, version and language.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using Byte.CommonResources;
using Byte.ORM.Sys;
using Microsoft.Win32;
using Xunit;

namespace CommonResources.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void InterfaceLanguageIsKeptInTheRegistryElseTakenFromRegionalSettings()
        {
            // The stored value is read first so that the finally block can put the registry back
            // as it was, deleting the value if there was none.
            string path = Constants.RegSettingsPath + "Business Studio 6";
            object original = Registry.CurrentUser.OpenSubKey(path)?.GetValue(Languages.STR_ThreadCulture);
            // LC_ALL is saved as well, because the test steers the regional-settings fallback
            // through it below.
            string locale = Environment.GetEnvironmentVariable("LC_ALL");
            try
            {
                Languages.SaveUICultureToRegistry("de-DE");
                Assert.Equal("de-DE", Languages.GetUICultureFromRegistry(false, out bool saved).Name);
                // A value already in the registry comes back with saved set to false.
                Assert.False(saved);

                Registry.CurrentUser.OpenSubKey(path, true).DeleteValue(Languages.STR_ThreadCulture);
                Environment.SetEnvironmentVariable("LC_ALL", "ru_RU.UTF-8");
                // With no stored value, passing true only returns the culture, so saved is false.
                // Passing false stores it on the first call (saved true), and the next call finds
                // it already stored (saved false).
                Assert.Equal("ru-RU", Languages.GetUICultureFromRegistry(true, out saved).Name);
                Assert.False(saved);
                Assert.Equal("ru-RU", Languages.GetUICultureFromRegistry(false, out saved).Name);
                Assert.True(saved);
                Assert.Equal("ru-RU", Languages.GetUICultureFromRegistry(false, out saved).Name);
                Assert.False(saved);
            }
            finally
            {
                Environment.SetEnvironmentVariable("LC_ALL", locale);
                // CreateSubKey opens the key or makes it, so the restore works whether or not the
                // key exists.
                using (var key = Registry.CurrentUser.CreateSubKey(path))
                    if (original == null) key.DeleteValue(Languages.STR_ThreadCulture, false);
                    else key.SetValue(Languages.STR_ThreadCulture, original);
            }
        }

        [Fact]
        public void DataLanguageChangeIsAnnouncedOnceAndCancelledHandlersAreRetried()
        {
            int changes = 0, calls = 0;
            // Signalled on the handler's second call; the test waits for it, with a timeout, after
            // the setter has returned.
            var retried = new ManualResetEventSlim();
            Languages.LanguageChangedEventHandler changed = (type, previous, culture) =>
            {
                Assert.Equal(Languages.LanguageType.CurrentDataLanguage, type);
                // The event is raised while the change is still marked as in process.
                Assert.True(Languages.DataLangChangeInProcess);
                changes++;
            };
            GlobalEvents.GlobalChangeEventHandler handler = (CancelEventArgs e) =>
            {
                // The first call asks for a retry, the second one is done.
                e.Cancel = ++calls == 1;
                if (calls == 2) retried.Set();
            };
            Languages.LanguageChanged += changed;
            GlobalEvents.ПриИзмененииГлобальногоПараметра += handler;
            try
            {
                var culture = CultureInfo.GetCultureInfo("fr-FR");
                Languages.CurrentDataCulture = culture;
                // Setting the same culture a second time must not raise LanguageChanged again.
                Languages.CurrentDataCulture = culture;
                Assert.Equal(1, changes);
                // Once the setter returns, the change is no longer in process, even though the
                // cancelled handler still awaits its retry.
                Assert.False(Languages.DataLangChangeInProcess);
                Assert.True(retried.Wait(TimeSpan.FromSeconds(15)));
            }
            finally
            {
                Languages.LanguageChanged -= changed;
                GlobalEvents.ПриИзмененииГлобальногоПараметра -= handler;
            }
        }

        [Fact]
        public void InitUICultureTakesOneCulture()
        {
            Languages.InitUICulture(CultureInfo.GetCultureInfo("en-US"));
            // A second call with the same culture is accepted; a different culture throws.
            Languages.InitUICulture(CultureInfo.GetCultureInfo("en-US"));
            Assert.True(Languages.Initialized);
            Assert.Equal("en-US", Languages.CurrentUICulture.Name);
            Assert.Throws<InvalidOperationException>(() => Languages.InitUICulture(CultureInfo.GetCultureInfo("de-DE")));
        }

        [Fact]
        public void CultureHelpers()
        {
            // GetCultureSafe returns null instead of throwing for an unknown, null or empty name.
            // The empty name gives the invariant culture only when allowInvariant is set.
            Assert.Equal("de-DE", "de-DE".GetCultureSafe().Name);
            Assert.Null("no-such-culture-name".GetCultureSafe());
            Assert.Null(((string)null).GetCultureSafe());
            Assert.Null("".GetCultureSafe());
            Assert.Same(CultureInfo.InvariantCulture, "".GetCultureSafe(allowInvariant: true));
            // Parent2 of the invariant culture is null, while de-DE has de as its parent.
            Assert.Null(CultureInfo.InvariantCulture.Parent2());
            Assert.Equal("de", CultureInfo.GetCultureInfo("de-DE").Parent2().Name);
        }

        /// <summary>
        /// The relation is read from the first culture's side: en is an ancestor of en-US, en-US a
        /// descendant of en, and en-US and en-GB are siblings. Unrelated languages, and a null
        /// culture, give None.
        /// </summary>
        [Theory]
        [InlineData("en", "en-US", CulturesRelations.Ancestor)]
        [InlineData("en-US", "en", CulturesRelations.Descendant)]
        [InlineData("en-US", "en-GB", CulturesRelations.Sibling)]
        [InlineData("en-US", "en-US", CulturesRelations.Same)]
        [InlineData("de-DE", "fr-FR", CulturesRelations.None)]
        [InlineData("de", "fr", CulturesRelations.None)]
        [InlineData(null, "fr", CulturesRelations.None)]
        public void CultureRelation(string first, string second, CulturesRelations relation)
        {
            Assert.Equal(relation, CultureInfoExtensions.GetRelation(first.GetCultureSafe(), second.GetCultureSafe()));
        }

        /// <summary>
        /// In these cases only documentation links carry a version folder. A language is cut to its
        /// two-letter name (de-AT gives de), and a null language takes en from the interface
        /// culture.
        /// </summary>
        [Theory]
        [InlineData(WikiConstants.ТипСправки.Документация, WikiConstants.ВерсияСправки.Версия_6_0, null, "http://localhost/wiki/docs/v6/doku.php/en/manual/html")]
        [InlineData(WikiConstants.ТипСправки.Документация, WikiConstants.ВерсияСправки.Текущая, "de-AT", "http://localhost/wiki/docs/current/doku.php/de/manual/html")]
        [InlineData(WikiConstants.ТипСправки.ЧастыеВопросы, WikiConstants.ВерсияСправки.Версия_5_1, "ru-RU", "http://localhost/wiki/faq/doku.php/ru/manual/html")]
        [InlineData(WikiConstants.ТипСправки.Пользователь, WikiConstants.ВерсияСправки.Версия_6_0, "en", "http://localhost/wiki/user/doku.php/en/manual/html")]
        public void HelpLink(WikiConstants.ТипСправки type, WikiConstants.ВерсияСправки version, string language, string url)
        {
            // The interface culture is fixed here because a null language falls back to it.
            Languages.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            Assert.Equal(url, WikiConstants.GetURL(type, version, "manual/html", language));
        }
    }
}
