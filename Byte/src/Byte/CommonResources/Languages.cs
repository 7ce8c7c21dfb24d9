/*
 * Keeps the process-wide data and interface cultures and the registry value that stores the
 * interface language. At startup InitUICulture reads the saved culture, or else the user's
 * regional locale, which it saves back. It registers the calling thread as a UI thread and applies
 * the culture to that thread, to the Languages properties and, through reflection, to CultureInfo
 * defaults. Unset culture properties fall back to the first live registered thread; setting one
 * pushes it to every live registered thread and raises LanguageChanged. A change of the current
 * data culture also fires GlobalEvents, which retries cancelling subscribers on the thread pool
 * every five seconds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Byte.ORM.Sys;
using Microsoft.Win32;

namespace Byte.CommonResources
{
	public static class Languages
	{
		#region Global language delegates

		/// <summary>
		/// Делегат отправки запроса к серверу
		/// </summary>
		/// <param name="method">Имя метода в контроллере</param>
		/// <param name="args">Параметры</param>
		/// <param name="assemblyName">Имя сборки, в которой распологается контроллер</param>
		public delegate object ClientActionDelegate(string method, object args, string assemblyName);
		public static ClientActionDelegate ExecuteClientAction;

		#endregion
		/// <summary>
		/// Passed to LanguageChanged to say which culture moved; only CurrentDataLanguage also
		/// triggers GlobalEvents.
		/// </summary>
		public enum LanguageType
		{
			CurrentDataLanguage = 0,
			DefaultDataLanguage = 1,
			CurrentUILanguage = 2
		}

		/// <summary>
		/// Registry value name, under the hive chosen by GetRegistryHiveForUICulture, that holds
		/// the interface culture name.
		/// </summary>
		public const string STR_ThreadCulture = "CurrentUICulture";
		/// <summary>
		/// Threads registered through AddUIThread; dead threads stay in the list but are skipped by
		/// every getter and setter.
		/// </summary>
		private static List<Thread> uiThreads = new List<Thread>();
		/// <summary>
		/// These stay null until assigned; the getters then fall back to a live UI thread's
		/// culture.
		/// </summary>
		private static CultureInfo currentDataCulture;
		private static CultureInfo defaultDataCulture;
		private static CultureInfo currentUICulture;
		public static bool NoRegistryMode; //запустить в режиме, при котором не читается и не сохраняется реестр
										   /// <summary>
										   /// Аналогичен CalendarWeekRule.FirstFourDayWeek.
										   /// </summary>
		public const CalendarWeekRule ISO8601 = (CalendarWeekRule)(-1);
		public static CalendarWeekRule CalendarWeekRule = CalendarWeekRule.FirstDay;
		public static DayOfWeek FirstDayOfWeek = DayOfWeek.Monday;

		/// <summary>
		/// Thrown by the CurrentUICulture getter when a debugger is attached and InitUICulture has
		/// not run yet.
		/// </summary>
		public const string STR_NotInitialized = "UI culture is not initialized! Check the Main() entry point of the application. Make sure there are no static fields with resources (from resx) in the class which implements Main() method.";

		/// <summary>
		/// Invoked only by InitUICulture, and only when the registry debug values carry the markers
		/// it checks.
		/// </summary>
		public static Action HooksHelperInit;

		/// <summary>
		/// Writes the user's locale name into the buffer and returns its length, or 0 on failure.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern int GetUserDefaultLocaleName([MarshalAs(UnmanagedType.LPWStr)]StringBuilder str, int length);

		[DllImport("kernel32.dll")]
		public static extern int GetACP();

		internal static RegistryKey GetRegistryHiveForUICulture(bool readOnly)
		{
			string regPath = Constants.RegSettingsPath;
			string regHive;
			string legacyRegHive = null;
			string vendorCode = Constants.Vendor.VendorProductCode;
			// The BS and OS codes share one hive and also get a legacy hive to read from; any
			// other unknown code uses the application name.
			if (vendorCode == "BS" || vendorCode == "OS")
			{
				regHive = "Business Studio 6";
				legacyRegHive = "Business Studio 5";
			}
			else if (vendorCode == "SC")
				regHive = "STU CRM";
			else
				regHive = Constants.ApplicationName;

			// The read path never creates keys and may return null when neither subkey exists; the
			// write path creates the subkey if it is missing.
			if (readOnly)
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(regPath + regHive);
				if (key == null && legacyRegHive != null)
				{
					key = Registry.CurrentUser.OpenSubKey(regPath + legacyRegHive);
				}
				return key;
			}
			else
				return Registry.CurrentUser.CreateSubKey(regPath + regHive);
		}

		/// <summary>
		/// Never returns null: an unreadable or unknown locale name falls back to
		/// InstalledUICulture.
		/// </summary>
		public static CultureInfo GetCurrentCultureFromRegionalSettings()
		{
			CultureInfo ci = null;
			StringBuilder userLocale = new StringBuilder(256);
			if (GetUserDefaultLocaleName(userLocale, 256) != 0)
			{
				string locale = userLocale.ToString();
				try
				{
					ci = new CultureInfo(locale);
				}
				catch (CultureNotFoundException)
				{ }
			}
			return ci ?? CultureInfo.InstalledUICulture;
		}

		/// <summary>
		/// Чтение языка интерфейса из реестра; если он не задан, берётся из региональных настроек и сохраняется.
		/// </summary>
		/// <param name="readOnly">Не сохранять язык в реестр</param>
		/// <param name="saved">Язык был сохранён в реестр</param>
		public static CultureInfo GetUICultureFromRegistry(bool readOnly, out bool saved)
		{
			saved = false;
			CultureInfo ci = null;
			// Any registry or parse exception is swallowed, leaving ci null so the
			// regional-settings fallback below runs.
			try
			{
				using (RegistryKey key = Languages.GetRegistryHiveForUICulture(true))
				{
					if (key != null)
					{
						string culture = key.GetValue(STR_ThreadCulture) as string;
						ci = culture.GetCultureSafe(false);
					}
				}
			}
			catch { }
			// saved becomes true only on this fallback with registry mode on and readOnly false;
			// for example, an empty hive with readOnly false writes the regional culture's name,
			// and the next call reads it back.
			if (ci == null)
			{
				ci = GetCurrentCultureFromRegionalSettings();
				if (!NoRegistryMode)
				{
					if (!readOnly)
					{
						Languages.SaveUICultureToRegistry(ci.Name);
						saved = true;
					}
				}
			}
			return ci;
		}

		/// <summary>
		/// Failures are swallowed, so a hive that cannot be created leaves the setting unsaved
		/// without any error.
		/// </summary>
		public static void SaveUICultureToRegistry(string culture)
		{
			try
			{
				using (RegistryKey key = Languages.GetRegistryHiveForUICulture(false))
				{
					if (key != null)
						key.SetValue(STR_ThreadCulture, culture);
				}
			}
			catch { }
		}

		/// <summary>
		/// Each argument is applied independently, and a null one leaves its culture unchanged.
		/// </summary>
		public static void SetDefaultCultures(CultureInfo defaultDataCulture, CultureInfo defaultUICulture)
		{
			// Культура для отображения данных
			SetDefaultCultureInternal(defaultDataCulture, false);
			// Культура для элементов интерфейса
			SetDefaultCultureInternal(defaultUICulture, true);
		}

		private static void SetDefaultCultureInternal(CultureInfo culture, bool uiCulture)
		{
			if (culture == null) return;

			Type type = typeof(CultureInfo);
			Thread thread = Thread.CurrentThread;
			string fieldName;
			if (uiCulture)
			{
				fieldName = "s_userDefaultUICulture";
				thread.CurrentUICulture = culture;
				Languages.CurrentUICulture = culture;
			}
			else
			{
				fieldName = "s_userDefaultCulture";
				thread.CurrentCulture = culture;
				Languages.CurrentDataCulture = culture;
			}
			// Sets a non-public static CultureInfo field by name; if the runtime lacks that field,
			// the exception is swallowed and only the thread and Languages values change.
			try
			{
				type.InvokeMember(fieldName, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.SetField, null, null, new object[] { culture });
			}
			catch { }
		}

		/// <summary>
		/// Инициализация культуры UI для потока UI (если не выполнялась ранее).
		/// </summary>
		/// <param name="readOnly">Только для чтения - с точки зрения доступа к USER-реестру. Способствует тому, чтобы не были унаследованы права HK-USER\Software\Classes</param>
		public static bool InitUICulture(bool readOnly = false)
		{
			// In NoRegistryMode nothing is read or initialized and false is returned; the culture
			// has to come through InitUICulture(CultureInfo) instead.
			if (Languages.NoRegistryMode)
				return false;
			else
			{
				CultureInfo ci;
				bool saved;
				ci = Languages.GetUICultureFromRegistry(readOnly, out saved);
				Languages.InitUICulture(ci);
				return saved;
			}
		}

		/// <summary>
		/// The error flag turns any remaining call into a compile error.
		/// </summary>
		[Obsolete("Please remove the call to this method", true)]
		public static void InitUICulture(string productCode)
		{
		}

		/// <summary>
		/// Инициализация культуры UI для потока UI (может выполняться только один раз).
		/// </summary>
		/// <param name="ci">Язык интерфейса</param>
		public static void InitUICulture(CultureInfo ci)
		{
			// Normally only the first call applies the culture; NoRegistryMode lets every call
			// re-apply it and re-register the current thread.
			if (!Initialized || Languages.NoRegistryMode)
			{
				AddUIThread(Thread.CurrentThread);
				SetDefaultCultures(ci, ci);
				Initialized = true;
				// The hook runs only when Debug contains both "On" and "TestMenuItem" and
				// DebugOptions contains "CheckCyrillicSymbols".
				using (RegistryKey key = Languages.GetRegistryHiveForUICulture(readOnly: true))
				{
					if (key != null)
					{
						string Debug = key.GetValue("Debug") as string;
						if (Debug != null && Debug.Contains("On") && Debug.Contains("TestMenuItem"))
						{
							string DebugOptions = key.GetValue("DebugOptions") as string;
							if (DebugOptions != null && DebugOptions.Contains("CheckCyrillicSymbols"))
								HooksHelperInit?.Invoke();
						}
					}
				}
			}
			else
			{
				// A repeat call with the same culture name, or with null, does nothing;
				// initializing with ru-RU and then calling with en-US throws "Second InitUICulture
				// call".
				if (CurrentUICulture != null && ci != null && CurrentUICulture.Name != ci.Name)
					throw new InvalidOperationException(string.Format("Second {0} call", "InitUICulture"));
			}
		}

		internal static class LanguagesToReadParamValue
		{
			/// <summary>
			/// These are bit flags that combine into one byte; Min and Max equal the lowest and
			/// highest flag.
			/// </summary>
			public const byte ThreadSpecific = 0b0001;
			public const byte Current = 0b0010;
			public const byte Base = 0b0100;
			public const byte Min = 0b0001;
			public const byte Max = 0b0100;
		}
		/// <summary>
		/// The doubled braces survive this first Format as {0}, giving "Value {0} not specified in
		/// class LanguagesToReadParamValue", and the id is filled in later.
		/// </summary>
		public static readonly string STR_ValueNotSpecified =
			string.Format("Value {{0}} not specified in class {0}", typeof(LanguagesToReadParamValue).Name);

		/// <summary>
		/// Вычисляет приоритетность чтения языка (Current, Threads, Base)
		/// </summary>
		internal static byte GetLanguagesToReadParamValue()
		{
			byte languages;
			var dataLang = CurrentDataCulture;
			var baseDataLang = DefaultDataCulture;
			// With a thread culture de-DE, current ru-RU and base en-US, the checks below give
			// ThreadSpecific|Current = 0b0011, and the base test then adds Base for 0b0111; a
			// thread culture equal to base yields 0b0100 alone.
			var touchedLanguage = ThreadData.Current.ThreadSpecificCulture;
			if (touchedLanguage != null)
			{
				if (touchedLanguage == baseDataLang || (baseDataLang != null && baseDataLang.Name == touchedLanguage.Name))
				{
					languages = LanguagesToReadParamValue.Base;
				}
				else if (touchedLanguage == dataLang || (dataLang != null && dataLang.Name == touchedLanguage.Name))
				{
					languages = LanguagesToReadParamValue.Current;
				}
				else
				{
					languages = (byte)(LanguagesToReadParamValue.ThreadSpecific | LanguagesToReadParamValue.Current);
				}
			}
			else
			{
				languages = LanguagesToReadParamValue.Current;
			}
			// Base is added whenever current and base differ by reference and by name; two nulls
			// are reference-equal, so they add nothing.
			if (dataLang != baseDataLang && (dataLang == null || baseDataLang == null || dataLang.Name != baseDataLang.Name))
				languages |= LanguagesToReadParamValue.Base;
			return languages;
		}

		internal static CultureInfo GetLanguageFromReadingSequence(byte sequence, byte id)
		{
			// Only a single-flag id reaches a real culture: id 3 with sequence 7 passes the mask
			// test and throws from default, and id 0 passes for any sequence and throws the same
			// way.
			if ((sequence & id) == id)
			{
				switch (id)
				{
					case LanguagesToReadParamValue.ThreadSpecific:
						return ThreadData.Current.ThreadSpecificCulture;
					case LanguagesToReadParamValue.Current:
						return CurrentDataCulture;
					case LanguagesToReadParamValue.Base:
						return DefaultDataCulture;
					default:
						throw new NotImplementedException(string.Format(STR_ValueNotSpecified, id));
				}
			}
			return null;
		}



		/// <summary>
		/// True only while handlers for a current data culture change are running.
		/// </summary>
		public static bool DataLangChangeInProcess
		{
			get
			{
				return dataLangChangeInProcess;
			}
		}

		private static bool dataLangChangeInProcess;

		public delegate void LanguageChangedEventHandler(LanguageType languageType, CultureInfo previousCulture,
			CultureInfo newCulture);

		public static event LanguageChangedEventHandler LanguageChanged;

		private static void OnLanguageChanged(LanguageType languageType, CultureInfo previousCulture,
			CultureInfo newCulture)
		{
			// This is a reference comparison, so two distinct instances with the same name still
			// raise the event.
			if (previousCulture == newCulture)
				return;

			dataLangChangeInProcess = (languageType == LanguageType.CurrentDataLanguage);
			try
			{
				var handler = LanguageChanged;
				handler?.Invoke(languageType, previousCulture, newCulture);
				// GlobalEvents run inside the try, so the flag stays set for them and is cleared
				// even if a handler throws.
				if (languageType == LanguageType.CurrentDataLanguage)
					GlobalEvents.ВызватьПриИзмененииГлобальногоПараметра();
			}
			finally
			{
				dataLangChangeInProcess = false;
			}
		}
		/// <summary>
		/// Признак того, что инициализация культуры UI для потока UI была выполнена.
		/// </summary>
		public static bool Initialized { get; private set; }

		/// <summary>
		/// Adding a thread that is already registered is ignored.
		/// </summary>
		public static void AddUIThread(Thread uiThread)
		{
			if (!uiThreads.Contains(uiThread))
				uiThreads.Add(uiThread);
		}

		/// <summary>
		/// The explicitly assigned value wins; otherwise the first live registered thread supplies
		/// its culture, and with no live thread the result is null.
		/// </summary>
		private static CultureInfo GetCurrentCulture(CultureInfo assignedField, Func<Thread, CultureInfo> getCultureDelegate)
		{
			if (assignedField != null)
				return assignedField;
			for (int i = 0; i < uiThreads.Count; i++)
				if (uiThreads[i].IsAlive)
					return getCultureDelegate(uiThreads[i]);
			return null;
		}

		private static void SetCurrentCulture(CultureInfo newCulture, ref CultureInfo assignedField,
			Action<Thread, CultureInfo> setCultureDelegate, List<Thread> threads, LanguageType langType)
		{
			// The field is stored before the threads are updated and the event is raised, so
			// handlers reading the property see the new value.
			CultureInfo prevCulture = assignedField;
			assignedField = newCulture;
			if (threads != null)
				for (int i = 0; i < threads.Count; i++)
					if (threads[i].IsAlive)
						setCultureDelegate(threads[i], newCulture);
			OnLanguageChanged(langType, prevCulture, newCulture);
		}

		public static CultureInfo CurrentDataCulture
		{
			get
			{
				return GetCurrentCulture(currentDataCulture, th => th.CurrentCulture);
			}
			set
			{
				SetCurrentCulture(value, ref currentDataCulture, (th, ci) => th.CurrentCulture = ci, uiThreads,
					LanguageType.CurrentDataLanguage);
			}
		}

		public static CultureInfo DefaultDataCulture
		{
			get
			{
				return defaultDataCulture;
			}
			set
			{
				// Passing no threads means the default data culture changes only the field and the
				// event, never a thread's culture.
				SetCurrentCulture(value, ref defaultDataCulture, null, null, LanguageType.DefaultDataLanguage);
			}
		}

		public static CultureInfo CurrentUICulture
		{
			get
			{
				// The guard fires only under a debugger; without one an uninitialized state
				// silently falls back to a thread's culture.
				if (!Initialized && Debugger.IsAttached)
					throw new InvalidOperationException(STR_NotInitialized); //для отладки, в релизе не надо.
				return GetCurrentCulture(currentUICulture, th => th.CurrentUICulture);
			}
			set
			{
				SetCurrentCulture(value, ref currentUICulture, (th, ci) => th.CurrentUICulture = ci, uiThreads,
							LanguageType.CurrentUILanguage);
			}
		}

		public static bool IsRuUI
		{
			get
			{
				// This is a substring test on the name, so "ru-RU" gives true, and a null culture
				// throws.
				return CurrentUICulture.Name.Contains("ru");
			}
		}

		/// <summary>
		/// Использовать система ISO8601: CalendarWeekRule.FirstFourDayWeek
		/// </summary>
		public static bool IsISO8601WeekNumbering
		{
			get
			{
				// True only after the -1 sentinel has been assigned to CalendarWeekRule.
				return CalendarWeekRule == ISO8601;
			}
		}
	}

  public static class GlobalEvents
  {
	/// <summary>
	/// Делегат события ПриИзмененииГлобальногоПараметра
	/// </summary>
	/// <param name="e">Если Cancel, то обработчик будет вызван повторно</param>
	public delegate void GlobalChangeEventHandler(System.ComponentModel.CancelEventArgs e);

	/// <summary>
	/// Each subscriber is paired with its own CancelEventArgs, created at subscription and reused
	/// on every raise; nothing here resets Cancel, so a handler must clear it itself to stop being
	/// retried.
	/// </summary>
	private static List<Tuple<GlobalChangeEventHandler, System.ComponentModel.CancelEventArgs>> делегатыИзмененияГлобальногоПараметра = new List<Tuple<GlobalChangeEventHandler, System.ComponentModel.CancelEventArgs>>();
	public static event GlobalChangeEventHandler ПриИзмененииГлобальногоПараметра
	{
	  add
	  {
		lock (делегатыИзмененияГлобальногоПараметра)
		  делегатыИзмененияГлобальногоПараметра.Add(Tuple.Create(value, new System.ComponentModel.CancelEventArgs()));
	  }
	  remove
	  {
		lock (делегатыИзмененияГлобальногоПараметра)
		  делегатыИзмененияГлобальногоПараметра.RemoveAll(t => t.Item1 == value);
	  }
	}

	private static List<Tuple<GlobalChangeEventHandler, System.ComponentModel.CancelEventArgs>> GetCopy(List<Tuple<GlobalChangeEventHandler, System.ComponentModel.CancelEventArgs>> source)
	{
	  // Handlers run on a snapshot taken under the lock, so they can subscribe or unsubscribe
	  // without altering the list being iterated.
	  lock (source)
		return new List<Tuple<GlobalChangeEventHandler, System.ComponentModel.CancelEventArgs>>(source);
	}

	private static bool RunDelegatesAndCheckCancelled(List<Tuple<GlobalChangeEventHandler, System.ComponentModel.CancelEventArgs>> list, bool runCancelledOnly)
	{
	  bool Cancel = false;
	  for (int i = 0; i < list.Count; i++)
	  {
		var t = list[i];
		// In retry mode only handlers still flagged Cancel run, but the result ORs the flags of
		// all entries, including those not run.
		if (!runCancelledOnly || t.Item2.Cancel)
		  t.Item1(t.Item2);
		Cancel |= t.Item2.Cancel;
	  }
	  return Cancel;
	}

	static readonly object syncLock = new object();
	private static void ProcessPostponedHandlers(object state)
	{
	  Tuple<List<Tuple<GlobalChangeEventHandler, System.ComponentModel.CancelEventArgs>>, object> st = (Tuple<List<Tuple<GlobalChangeEventHandler, System.ComponentModel.CancelEventArgs>>, object>)state;
	  // The lock is held for the whole loop, so one retry loop runs at a time.
	  lock (st.Item2)
		while (true)
		{
		  var list = GetCopy(st.Item1);
		  // The snapshot is taken before the wait, so handlers added during the five seconds join
		  // only the next round.
		  Thread.Sleep(5000); //Подождём 5 секунд
		  if (!RunDelegatesAndCheckCancelled(list, true))
			return;
		}
	}

	/// <summary>
	/// Вызывает обработчики подписчиков. Если какой-либо обработчик установил Cancel,<para/>
	/// в пуле потоков запускается повторный вызов таких обработчиков каждые 5 секунд,<para/>
	/// пока все они не завершатся без отмены.
	/// </summary>
	public static void ВызватьПриИзмененииГлобальногоПараметра()
	{
	  if (RunDelegatesAndCheckCancelled(GetCopy(делегатыИзмененияГлобальногоПараметра), false))
	  {
		bool lockTaken = false;
		try
		{
		  // The lock is only probed: if a retry loop already holds it, TryEnter fails and nothing
		  // new is queued, since that loop will rerun the cancelled handlers.
		  Monitor.TryEnter(syncLock, ref lockTaken);
		  if (lockTaken)
			ThreadPool.QueueUserWorkItem(ProcessPostponedHandlers, Tuple.Create(делегатыИзмененияГлобальногоПараметра, syncLock));
		}
		finally
		{
		  if (lockTaken)
			Monitor.Exit(syncLock);
		}
	  }
	}
  }
}
