/*
 * Tests that loading the world puts the Halloween build pieces on one tool with the workbench, a
 * category and costs, that each cost is written to a setting and read back, and that the helper
 * extension methods handle names, overwrites and missing instances. Each test starts from
 * World.Load or from fresh GameObjects. Tests that swap ZNetScene.instance or ObjectDB.instance
 * restore them in finally, so later tests still see the loaded scene. Costs turns a piece's
 * requirements into one string, so a single assertion checks each item, its amount and its recover
 * flag together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HalloweenPieces.Functions;
using HalloweenPieces.Utils;
using HarmonyLib;
using PieceManager;
using UnityEngine;
using Xunit;

namespace HalloweenPieces.Tests;

public class BuildPieceTests
{
    /// <summary>
    /// Reads the prefab from the live scene, so it sees whatever costs the latest load or database
    /// wake left on the piece.
    /// </summary>
    private static Piece Piece(string name) => ZNetScene.instance!.GetPrefab(name)!.GetComponent<Piece>();

    /// <summary>
    /// Keeps the order of m_resources and marks non-recovered items; e.g. Wood 8 and Iron 4, both
    /// recovered, give "Wood 8, Iron 4", while Wood 1 with recover false gives "Wood 1 kept".
    /// </summary>
    private static string Costs(string name) =>
        string.Join(", ", Piece(name).m_resources.Select(requirement => $"{requirement.m_resItem.gameObject.name} {requirement.m_amount}" + (requirement.m_recover ? "" : " kept")));

    [Fact]
    public void WorldLoadPutsEveryPieceOnTheToolWithItsStationCategoryAndCosts()
    {
        World.Load();
        List<GameObject> pieces = World.BuildTable().m_pieces;

        Assert.Same(ZNetScene.instance!.GetPrefab("BHP_HalloweenPieceTable")!.GetComponent<PieceTable>(), World.BuildTable());
        // Both the distinct count and the plain count are 78, so no prefab appears on the table
        // twice.
        Assert.Equal(78, pieces.Distinct().Count());
        Assert.Equal(78, pieces.Count);
        // Each table entry must be the same object the scene holds under that name, not a second
        // copy.
        Assert.All(pieces, prefab => Assert.Same(prefab, ZNetScene.instance.GetPrefab(prefab.name)));
        Assert.Contains(PrefabSetup._pumpkinTree1, pieces);
        Assert.Contains(PrefabSetup._pumpkinTree4, pieces);
        Assert.Contains(PrefabSetup._zombieHand5, pieces);
        // PieceManager itself puts each of its pieces on the tool, not only the older registration path.
        Assert.All((List<BuildPiece>)AccessTools.Field(typeof(BuildPiece), "registeredPieces").GetValue(null)!,
            piece => Assert.Equal(["BHP_OdinsHand"], piece.Tool));

        CraftingStation workbench = ZNetScene.instance.GetPrefab("piece_workbench")!.GetComponent<CraftingStation>();
        // The repair piece is left out here because the end of the test checks that it has no
        // station and no costs.
        Assert.All(pieces.Where(prefab => prefab.name != "BHP_OdinsRepair"), prefab => Assert.Same(workbench, prefab.GetComponent<Piece>().m_craftingStation));
        Assert.Equal("Wood 2", Costs("BHP_DeadBush1"));
        Assert.Equal("Wood 8, Iron 4", Costs("BHP_Bench1"));
        Assert.Equal("TrophySkeleton 2, BoneFragments 4", Costs("BHP_Skull4"));
        Assert.Equal("TrophySkeleton 1", Costs("BHP_Skull2"));
        Assert.Equal("Wood 2", Costs("BHP_Bench2"));
        Assert.Equal("Wood 12, BHP_PumpkinDrop 2", Costs("BHP_PumpkinTree6"));
        Assert.Equal("Wood 12", Costs("BHP_CemeteryGate"));
        Assert.Equal([global::Piece.PieceCategory.Misc, global::Piece.PieceCategory.Misc, global::Piece.PieceCategory.Misc, global::Piece.PieceCategory.Building],
            new[] { "BHP_CemeteryGate", "BHP_FencePillar1", "BHP_FenceTile4", "BHP_DeadBush1" }.Select(name => Piece(name).m_category));

        Assert.Null(Piece("BHP_OdinsRepair").m_craftingStation);
        Assert.Empty(Piece("BHP_OdinsRepair").m_resources);
    }

    [Fact]
    public void EachPieceButTheRepairHasACostsEntryThatTheNextLoadReads()
    {
        World.Load();

        // The setting string lists item:amount:recover entries separated by commas, so Bench1's
        // "Wood 8, Iron 4" is stored as "Wood:8:True,Iron:4:True".
        Assert.All(World.BuildTable().m_pieces.Where(prefab => prefab.name != "BHP_OdinsRepair"), prefab => Assert.NotNull(World.Setting(prefab.name, "Crafting Costs")));
        Assert.Null(World.Setting("BHP_OdinsRepair", "Crafting Costs"));
        Assert.Equal("Wood:8:True,Iron:4:True", World.Setting("BHP_Bench1", "Crafting Costs"));
        // The new value lasts only for the using block; waking the item database reads it, and the
        // result holds only the Wood entry, marked kept.
        using (World.SetSetting("BHP_Bench1", "Crafting Costs", "Wood:1:False, Pebble:3:True"))
        {
            GameScene.WakeItemDatabase();
            Assert.Equal("Wood 1 kept", Costs("BHP_Bench1"));
        }
    }

    [Fact]
    public void EffectsAndThePieceTableAreInTheScene()
    {
        World.Load();

        Assert.All(new[] { "bhp_sfx_build_hammer_default", "bhp_sfx_build_hammer_stone", "bhp_sfx_build_hammer_wood", "bhp_sfx_rock_destroyed", "bhp_sfx_rock_hit", "bhp_sfx_wood_destroyed", "bhp_sfx_door_close", "bhp_sfx_door_open", "bhp_vfx_Place_stone_wall_2x1", "bhp_vfx_Place_wood_wall_half", "bhp_vfx_RockDestroyed", "bhp_vfx_RockHit", "bhp_vfx_SawDust", "BHP_HalloweenPieceTable" },
            name => Assert.NotNull(ZNetScene.instance!.GetPrefab(name)));
    }

    [Fact]
    public void ShaderSwapGivesTheListedShadersTheGameOnesAndLeavesOthers()
    {
        GameObject prefab = new("BHP_Test");
        string[] listed = ["Custom/Vegetation", "Custom/Piece", "Custom/StaticRock", "Custom/LitParticles"];
        // The "Standard" material is not on the list and shows which shaders stay as they are; the
        // null slot added to the renderer must also come through the swap without error.
        Material[] materials = listed.Append("Standard").Select(name => new Material(new Shader(name))).ToArray();
        Shader standard = materials[^1].shader;
        prefab.AddComponent<Renderer>().sharedMaterials = [.. materials, null];

        Helper.ShaderSwap(prefab);

        // Each listed material now holds the shader that Shader.Find returns for the same name.
        Assert.Equal(listed.Select(Shader.Find), materials[..^1].Select(material => material.shader));
        Assert.Same(standard, materials[^1].shader);
    }

    [Fact]
    public void ObjectDBPatchSetsItsPiecesWithASceneAndChangesNothingWithout()
    {
        World.Load();
        Piece bench2 = PrefabSetup._bench2.GetComponent<Piece>();
        Piece.Requirement[] costs = bench2.m_resources;
        ZNetScene scene = ZNetScene.instance!;
        // With no scene instance, waking the database must leave the costs array as the very same
        // object.
        ZNetScene.instance = null;
        try
        {
            GameScene.WakeItemDatabase();
            Assert.Same(costs, bench2.m_resources);
        }
        finally { ZNetScene.instance = scene; }

        ObjectDB source = ObjectDB.instance!;
        // A database named "_MainMenu" is woken and copied from the loaded one; afterwards the
        // pieces carry these costs, and the table still has 78 distinct pieces.
        ObjectDB copy = new GameObject("_MainMenu").AddComponent<ObjectDB>();
        copy.Awake();
        copy.CopyOtherDB(source);

        Assert.Equal("Wood 4, Iron 2", Costs("BHP_Bench2"));
        Assert.Equal("Wood 12, BHP_PumpkinDrop 5", Costs("BHP_PumpkinTree6"));
        Assert.Equal(78, World.BuildTable().m_pieces.Distinct().Count());
    }

    [Fact]
    public void AddClonedObjectReplacesAPrefabOfTheSameNameOnlyWithOverwrite()
    {
        GameObject first = new("BHP_Thing"), second = new("BHP_Thing");
        ZNetScene scene = new GameObject("_NetScene").AddComponent<ZNetScene>();
        ObjectDB objectDB = new GameObject("_GameMain").AddComponent<ObjectDB>();

        scene.AddClonedObject(first);
        // Passing false keeps the first prefab, so each list still has one entry for the name.
        scene.AddClonedObject(second, false);
        objectDB.AddClonedObject(first);
        objectDB.AddClonedObject(second, false);
        Assert.Same(first, scene.GetPrefab("BHP_Thing"));
        Assert.Same(first, objectDB.GetItemPrefab("BHP_Thing"));
        Assert.Equal([first, first], scene.m_prefabs.Concat(objectDB.m_items));

        // The default call replaces the entry in place: the lookups return the second prefab and
        // each list still has one entry.
        scene.AddClonedObject(second);
        objectDB.AddClonedObject(second);
        Assert.Same(second, scene.GetPrefab("BHP_Thing"));
        Assert.Same(second, objectDB.GetItemPrefab("BHP_Thing"));
        Assert.Equal([second, second], scene.m_prefabs.Concat(objectDB.m_items));
    }

    [Fact]
    public void AddToHammerAddsOnceMovesToTheEndOnlyWithOverwriteAndNeedsTheTool()
    {
        World.Load();
        List<GameObject> pieces = World.BuildTable().m_pieces;
        GameObject first = pieces[0];
        ObjectDB objectDB = ObjectDB.instance!;

        // Without overwrite, a piece that is already listed stays at index 0; the default call
        // moves it to the end; in both cases the count stays 78.
        objectDB.AddToHammer(first, false);
        Assert.Equal((first, 78), (pieces[0], pieces.Count));
        objectDB.AddToHammer(first);
        Assert.Equal((first, 78), (pieces[^1], pieces.Count));
        // A fresh ObjectDB that has not loaded the tool throws instead of adding the piece.
        Assert.Throws<NullReferenceException>(() => new GameObject("_GameMain").AddComponent<ObjectDB>().AddToHammer(first));
    }

    [Fact]
    public void ReadinessChecksNeedTheInstanceFilledAndHoldingItsMarker()
    {
        World.Load();
        ObjectDB objectDB = ObjectDB.instance!;
        ZNetScene scene = ZNetScene.instance!;
        Assert.True(Helper.ObjectDBAwake() && Helper.ZNetSceneAwake());
        try
        {
            // Fresh instances fail the checks. They still fail after one ordinary prefab is added,
            // so the checks look for their own marker entry, not just for non-empty lists, and a
            // null instance fails too.
            ObjectDB.instance = new GameObject("_GameMain").AddComponent<ObjectDB>();
            ZNetScene.instance = new GameObject("_NetScene").AddComponent<ZNetScene>();
            Assert.False(Helper.ObjectDBAwake() || Helper.ZNetSceneAwake());

            ObjectDB.instance.AddClonedObject(objectDB.GetItemPrefab("Stone")!);
            ZNetScene.instance.AddClonedObject(scene.GetPrefab("piece_oven")!);
            Assert.False(Helper.ObjectDBAwake() || Helper.ZNetSceneAwake());

            ObjectDB.instance = null;
            ZNetScene.instance = null;
            Assert.False(Helper.ObjectDBAwake() || Helper.ZNetSceneAwake());
        }
        finally
        {
            ObjectDB.instance = objectDB;
            ZNetScene.instance = scene;
        }
    }
}
