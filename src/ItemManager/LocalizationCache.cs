/*
 * Caches one Localization per language. Instances are recorded as they set up a language, and
 * misses get a fresh, uncached instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using JetBrains.Annotations;
using UnityEngine;
using Object = UnityEngine.Object;

namespace ItemManager;

public static class LocalizationCache
{
	private static readonly Dictionary<string, Localization> localizations = new();

	[UsedImplicitly]
	internal static void LocalizationPostfix(Localization __instance, string language)
	{
		// An instance changing language is first removed under its old key. If another instance
		// already holds the new language, that one wins.
		string? existingKey = localizations.FirstOrDefault(l => l.Value == __instance).Key;
		if (existingKey is not null)
		{
			localizations.Remove(existingKey);
		}

		if (!localizations.ContainsKey(language))
		{
			localizations.Add(language, __instance);
		}
	}

	public static Localization ForLanguage(string? language = null)
	{
		// With no language given, the player's saved language is used, defaulting to English; the
		// fallback then skips SetupLanguage.
		if (localizations.TryGetValue(language ?? PlayerPrefs.GetString("language", "English"), out Localization existingLocalization))
		{
			return existingLocalization;
		}

		Localization localization = new();
		if (language is not null)
		{
			localization.SetupLanguage(language);
		}

		return localization;
	}
}
