using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using BepInEx;
using BepInEx.Bootstrap;
using HalloweenPieces.Utils;
using HarmonyLib;
using JetBrains.Annotations;
using UnityEngine;

namespace ItemManager;

[PublicAPI]
public static class PrefabManager
{
	private static readonly List<Item> items = new();
	private static bool configBound;

	/// <summary>
	/// The items go into the database before the plug-in's own priority-700 postfix reads them.
	/// </summary>
	static PrefabManager()
	{
		Harmony harmony = new("org.bepinex.helpers.ItemManager");
		harmony.Patch(AccessTools.DeclaredMethod(typeof(ZNetScene), "Awake"), postfix: new HarmonyMethod(AccessTools.DeclaredMethod(typeof(PrefabManager), nameof(Patch_ZNetSceneAwake))));
		HarmonyMethod loadItems = new(AccessTools.DeclaredMethod(typeof(PrefabManager), nameof(Patch_ObjectDBInit))) { priority = Priority.First };
		harmony.Patch(AccessTools.DeclaredMethod(typeof(ObjectDB), "Awake"), postfix: loadItems);
		harmony.Patch(AccessTools.DeclaredMethod(typeof(ObjectDB), "CopyOtherDB"), postfix: loadItems);
		harmony.Patch(AccessTools.DeclaredMethod(typeof(Localization), nameof(Localization.SetupLanguage)), postfix: new HarmonyMethod(AccessTools.DeclaredMethod(typeof(LocalizationCache), nameof(LocalizationCache.LocalizationPostfix))));
	}

	/// <summary>
	/// The bundle of that name if it is loaded already, else the one embedded in the calling
	/// assembly under the folder.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static AssetBundle RegisterAssetBundle(string assetBundleFileName, string folderName = "assets")
	{
		Assembly caller = Assembly.GetCallingAssembly();
		return AssetBundle.GetAllLoadedAssetBundles().FirstOrDefault(bundle => bundle.name == assetBundleFileName)
			?? AssetBundle.LoadFromStream(caller.GetManifestResourceStream($"{caller.GetName().Name}.{folderName}.{assetBundleFileName}")!);
	}

	internal static void RegisterItem(Item item) => items.Add(item);

	private static void Patch_ZNetSceneAwake(ZNetScene __instance)
	{
		foreach (Item item in items) { __instance.AddClonedObject(item.Prefab, false); }
	}

	/// <summary>
	/// The settings entries are bound at the first load, in the settings file of the plug-in that
	/// this is compiled into.
	/// </summary>
	private static void Patch_ObjectDBInit(ObjectDB __instance)
	{
		if (!configBound)
		{
			BaseUnityPlugin plugin = Chainloader.ManagerObject.GetComponentsInChildren<BaseUnityPlugin>().First(plugin => plugin.GetType().Assembly == typeof(Item).Assembly);
			foreach (Item item in items) { item.BindConfig(plugin.Config); }
			configBound = true;
		}
		foreach (Item item in items) { item.Load(__instance); }
	}
}
