/*
 * Loads the plug-in and checks its synced settings, their ranges and file, its ServerSync
 * registration, the prefabs it puts in the scene, its Harmony patches, and that destroying it
 * saves the settings.
 */
using System.IO;
using System.Linq;
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using ServerSync;
using Xunit;

namespace HalloweenPieces.Tests;

public class StartTests
{
    [Fact]
    public void LoadingBindsSyncedSettingsRegistersAndPatchesAndShutdownSaves()
    {
        Plugin plugin = World.Load();

        // World points the config path at a fresh temporary folder, so the file is new for this
        // run.
        Assert.Equal(Path.Combine(Paths.ConfigPath, "seltetor.HalloweenPieces.cfg"), World.SettingsPath);
        Assert.Equal("On", World.Setting("1- ServerSync", "Lock Configuration"));
        Assert.Equal(["1", "3", "1", "false", "true", "false"],
            new[] { "Drop Min", "Drop Max", "Drop Chance", "One Per Player", "Level Multiplier", "Scale" }.Select(key => World.Setting("2- General", key)));
        // Drop Max is bounded to 0 through 25, Drop Chance to 0 through 1.
        AcceptableValueRange<int> dropRange = Assert.IsType<AcceptableValueRange<int>>(Plugin._dropMax.Description.AcceptableValues);
        Assert.Equal((0, 25), (dropRange.MinValue, dropRange.MaxValue));
        AcceptableValueRange<float> chanceRange = Assert.IsType<AcceptableValueRange<float>>(Plugin._dropChance.Description.AcceptableValues);
        Assert.Equal((0f, 1f), (chanceRange.MinValue, chanceRange.MaxValue));

        ConfigSync sync = (ConfigSync)AccessTools.Field(typeof(Plugin), "_configSync").GetValue(null)!;
        // Exactly seven entries are synced, each marked in its description, and the lock entry is
        // the same object.
        Assert.Equal(7, sync.Entries.Count);
        Assert.All(sync.Entries, entry => Assert.EndsWith("[Synced with Server]", entry.Description.Description));
        Assert.Contains(Plugin._dropScale, sync.Entries);
        Assert.Same(AccessTools.Field(typeof(Plugin), "_serverConfigLocked").GetValue(null), sync.LockingConfig);

        Assert.All(new[] { "BHP_TreeMonster", "BHP_PumpkinWine", "bhp_vfx_SawDust" }, name => Assert.NotNull(ZNetScene.instance!.GetPrefab(name)));
        // Each of these four methods carries a patch owned by the plug-in's id.
        Assert.All(new[] { AccessTools.Method(typeof(Ragdoll), "Setup"), AccessTools.Method(typeof(ObjectDB), "Awake"), AccessTools.Method(typeof(ObjectDB), "CopyOtherDB"), AccessTools.Method(typeof(ZNetScene), "Awake") },
            method => Assert.Contains("seltetor.HalloweenPieces", Harmony.GetPatchInfo(method)!.Owners));

        // Changed only in memory; after destroying the plug-in the file holds true, and the
        // default false is written back for later tests.
        Plugin._dropScale.Value = true;
        UnityEngine.Object.Destroy(plugin);
        Assert.Equal("true", World.Setting("2- General", "Scale"));
        World.SetSetting("2- General", "Scale", "false");
    }
}
