// Stand-in for the PieceManager library: a small working replacement with the members that the
// plug-in calls. Its prefabs go into the scene when it wakes; when the item database wakes, after
// the plug-in's own priority-700 postfix, each piece gets its station, category and costs (from its
// "Crafting Costs" settings entry, unless NoConfig) and joins each of its tools' build tables once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace PieceManager;

public enum CraftingTable { Workbench }

public enum BuildPieceCategory { Misc, Building }

public struct SpecialProperties
{
    public bool AdminOnly;
    public bool NoConfig;
}

public class PieceSetting<T> where T : struct
{
    internal T? Value;

    public void Set(T value) => Value = value;
}

public class RequiredResourcesList
{
    internal readonly List<string> Costs = new();

    public void Add(string itemName, int amount, bool recover) => Costs.Add($"{itemName}:{amount}:{recover}");
}

public class BuildPiece
{
    internal static readonly List<BuildPiece> registeredPieces = new();

    public readonly GameObject Prefab;
    public readonly PieceSetting<CraftingTable> Crafting = new();
    public readonly PieceSetting<BuildPieceCategory> Category = new();
    public readonly List<string> Tool = new();
    public readonly RequiredResourcesList RequiredItems = new();
    public SpecialProperties SpecialProperties;
    private ConfigEntry<string>? craftingCosts;

    public BuildPiece(AssetBundle bundle, string prefabName)
    {
        Prefab = PiecePrefabManager.RegisterPrefab(bundle, prefabName);
        registeredPieces.Add(this);
    }

    internal void Apply(ObjectDB objectDB)
    {
        string costs = string.Join(",", RequiredItems.Costs);
        if (!SpecialProperties.NoConfig)
        {
            craftingCosts ??= Chainloader.ManagerObject.GetComponent<BaseUnityPlugin>().Config.Bind(Prefab.name, "Crafting Costs", costs,
                new ConfigDescription("Item costs to build this piece, as Item:Amount:Recover,..."));
            costs = craftingCosts.Value;
        }

        Piece piece = Prefab.GetComponent<Piece>();
        piece.m_craftingStation = Crafting.Value is { } table ? ZNetScene.instance!.GetPrefab("piece_" + table.ToString().ToLowerInvariant())?.GetComponent<CraftingStation>() : null;
        if (Category.Value is { } category) { piece.m_category = Enum.Parse<Piece.PieceCategory>(category.ToString()); }
        // A cost whose item the database doesn't know is left out.
        piece.m_resources = costs.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(cost => cost.Split(':'))
            .Where(fields => objectDB.GetItemPrefab(fields[0]) != null)
            .Select(fields => new Piece.Requirement
            {
                m_resItem = objectDB.GetItemPrefab(fields[0])!.GetComponent<ItemDrop>(),
                m_amount = fields.Length > 1 && int.TryParse(fields[1], out int amount) ? amount : 1,
                m_recover = fields.Length < 3 || !bool.TryParse(fields[2], out bool recover) || recover
            }).ToArray();

        foreach (PieceTable? buildTable in Tool.Select(tool => objectDB.GetItemPrefab(tool)?.GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces))
        {
            if (buildTable != null && !buildTable.m_pieces.Contains(Prefab)) { buildTable.m_pieces.Add(Prefab); }
        }
    }
}

public static class PiecePrefabManager
{
    private static readonly List<GameObject> prefabs = new();

    static PiecePrefabManager()
    {
        Harmony harmony = new("PieceManager");
        harmony.Patch(AccessTools.DeclaredMethod(typeof(ZNetScene), nameof(ZNetScene.Awake)),
            postfix: new HarmonyMethod(AccessTools.DeclaredMethod(typeof(PiecePrefabManager), nameof(Patch_ZNetSceneAwake))));
        harmony.Patch(AccessTools.DeclaredMethod(typeof(ObjectDB), nameof(ObjectDB.Awake)),
            postfix: new HarmonyMethod(AccessTools.DeclaredMethod(typeof(PiecePrefabManager), nameof(Patch_ObjectDBAwake))) { priority = Priority.Normal });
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

    public static GameObject RegisterPrefab(AssetBundle assets, string prefabName)
    {
        GameObject prefab = assets.LoadAsset<GameObject>(prefabName);
        prefabs.Add(prefab);
        return prefab;
    }

    private static void Patch_ZNetSceneAwake(ZNetScene __instance)
    {
        foreach (GameObject prefab in prefabs.Where(prefab => __instance.GetPrefab(prefab.name) == null))
        {
            __instance.m_prefabs.Add(prefab);
            __instance.m_namedPrefabs[prefab.name.GetStableHashCode()] = prefab;
        }
    }

    /// <summary>
    /// The main menu's item database has no scene with it, so the pieces wait for the world's.
    /// </summary>
    private static void Patch_ObjectDBAwake(ObjectDB __instance)
    {
        if (ZNetScene.instance == null) { return; }
        foreach (BuildPiece piece in BuildPiece.registeredPieces) { piece.Apply(__instance); }
    }
}
