/*
 * Switches the culture used for string resources and notifies subscribers. ChangeCulture ignores
 * any culture not in SupportedCultures. Otherwise it sets StringResources.Culture, refreshes the
 * resource provider if one exists, calls SetCulture, and then raises the static cultureChanged
 * event.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace ConfigurationControls;

public sealed class CultureService : CultureSupportBase
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static EventHandler cultureChanged;

	public CultureService()
		: base(StringDecryptor.GetString(995755304))
	{
	}

	public static void AddCultureChangedHandler(EventHandler handler)
	{
		EventHandler eventHandler = cultureChanged;
		EventHandler previous;
		do
		{
			previous = eventHandler;
			EventHandler combined = (EventHandler)Delegate.Combine(previous, handler);
			// If another thread replaced the field after it was read, CompareExchange returns that
			// newer delegate, and the loop combines again against it.
			eventHandler = Interlocked.CompareExchange(ref cultureChanged, combined, previous);
		}
		while ((object)eventHandler != previous);
	}

	public static void RemoveCultureChangedHandler(EventHandler handler)
	{
		EventHandler eventHandler = cultureChanged;
		EventHandler previous;
		do
		{
			previous = eventHandler;
			EventHandler remaining = (EventHandler)Delegate.Remove(previous, handler);
			eventHandler = Interlocked.CompareExchange(ref cultureChanged, remaining, previous);
		}
		while ((object)eventHandler != previous);
	}

	public StringResources CreateStrings()
	{
		return new StringResources();
	}

	public static void ChangeCulture(CultureInfo culture)
	{
		if (CultureSupportBase.SupportedCultures.Contains(culture))
		{
			StringResources.Culture = culture;
			CultureSupportBase.GetResourceProvider()?.Refresh();
			CultureSupportBase.SetCulture(culture);
			// The event is static, so handlers receive a null sender.
			cultureChanged?.Invoke(null, EventArgs.Empty);
		}
	}
}
