/*
 * Tests the pumpkin drop added to creatures when they die. The item and amounts come from the
 * settings file. A creature named "Player" gets no drop, while other names do whatever their
 * faction, and a chance of 0 gives none. Edits to the file are loaded before the next death, and a
 * bad value is logged or clamped.
 */
using System;
using System.IO;
using Xunit;
using static Character.Faction;

namespace HalloweenPieces.Tests;

public class DropTests
{
    [Fact]
    public void CreatureDeathSavesAPumpkinDropWithTheSettingsValues()
    {
        World.Load();

        // Exactly one loot entry is added, and it uses the settings values min 1, max 3 and chance
        // 1.
        CharacterDrop.Drop drop = Assert.Single(GameScene.Die("$enemy_greyling", ForestMonsters).m_lootList);
        Assert.Same(ObjectDB.instance!.GetItemPrefab("BHP_PumpkinDrop"), drop.m_prefab);
        Assert.Equal((1, 3, 1f, false, true, true), (drop.m_amountMin, drop.m_amountMax, drop.m_chance, drop.m_onePerPlayer, drop.m_levelMultiplier, drop.m_dontScale));
    }

    [Fact]
    public void PlayersNamedOtherwiseAndChanceZeroGainNoDrop()
    {
        World.Load();

        // Only the name decides this: a troll in the Players faction still drops.
        Assert.Empty(GameScene.Die("Player", Players).m_lootList);
        Assert.Single(GameScene.Die("$enemy_troll", Players).m_lootList);
        Assert.Single(GameScene.Die("Deer", AnimalsVeg).m_lootList);
        using (World.SetSetting("2- General", "Drop Chance", "0"))
        {
            Assert.Empty(GameScene.Die("$enemy_neck", ForestMonsters).m_lootList);
        }
    }

    [Fact]
    public void EditingTheSettingsFileReloadsItForTheNextDeath()
    {
        World.Load();

        // With reload false the file is written but not loaded, so the wait shows that an edit
        // alone updates the value.
        using (World.SetSetting("2- General", "Drop Max", "7", reload: false))
        {
            World.WaitFor(() => Plugin._dropMax.Value == 7);
            Assert.Equal(7, Assert.Single(GameScene.Die("$enemy_neck", ForestMonsters).m_lootList).m_amountMax);
        }
    }

    [Fact]
    public void AnUnreadableValueLogsTwoErrorsAndAnOutOfRangeOneIsClamped()
    {
        World.Load();
        TextWriter console = Console.Out;
        StringWriter log = new();
        Console.SetOut(TextWriter.Synchronized(log));
        try
        {
            // "abc" cannot be read as a number, so errors are logged and Drop Min keeps 1.
            using (World.SetSetting("2- General", "Drop Min", "abc", reload: false))
            {
                World.WaitFor(() => log.ToString().Contains("Please check you config entries for spelling and format!"));
            }
        }
        finally { Console.SetOut(console); }
        Assert.Contains("There was an issue loading your seltetor.HalloweenPieces.cfg", log.ToString());
        Assert.Equal(1, Plugin._dropMin.Value);

        // 99 is above the allowed range and is read back as 25.
        using (World.SetSetting("2- General", "Drop Max", "99"))
        {
            Assert.Equal(25, Plugin._dropMax.Value);
        }
    }
}
