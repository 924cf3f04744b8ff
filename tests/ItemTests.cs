/*
 * Checks what the plug-in adds to a freshly woken game scene: items in both scene and database
 * with their recipes, settings entries and how edits reach the next woken database, cost parsing,
 * database copies without duplicates, the language cache, and the oven and fermenter conversions.
 */
using System.IO;
using System.Linq;
using ItemManager;
using UnityEngine;
using Xunit;

namespace HalloweenPieces.Tests;

public class ItemTests
{
    private static readonly string[] items = ["BHP_OdinsHand", "BHP_PumpkinDrop", "BHP_PumpkinBread", "BHP_PumpkinBreadDough", "BHP_PumpkinPie", "BHP_PumpkinPieUncooked", "BHP_PumpkinWine", "BHP_PumpkinWineBase"];

    /// <summary>
    /// Renders a recipe as one line: item, station and minimum level, amount made, then each
    /// requirement as crafting amount plus amount per level, e.g. BoneFragments 2+1; every recipe
    /// must have a station.
    /// </summary>
    private static string Describe(Recipe recipe) =>
        $"{recipe.m_item.gameObject.name} at {recipe.m_craftingStation!.gameObject.name} {recipe.m_minStationLevel}, makes {recipe.m_amount}: "
        + string.Join(", ", recipe.m_resources.Select(requirement => $"{requirement.m_resItem.gameObject.name} {requirement.m_amount}+{requirement.m_amountPerLevel}"));

    /// <summary>
    /// Single fails the test when the item has no recipe or more than one, so each lookup also
    /// checks the recipe is there once.
    /// </summary>
    private static string Recipe(ObjectDB objectDB, string item) => Describe(objectDB.m_recipes.Single(recipe => recipe.m_item.gameObject.name == item));

    [Fact]
    public void ItemsAreInTheSceneAndDatabaseWithTheirRecipes()
    {
        World.Load();

        // The scene and the database must hand out the very same prefab object for each item.
        Assert.All(items, name => Assert.Same(ZNetScene.instance!.GetPrefab(name), ObjectDB.instance!.GetItemPrefab(name)));
        // The database wakes with vanilla materials and no recipes, so these four, in this order,
        // are all the recipes there are.
        Assert.Equal(
        [
            "BHP_OdinsHand at piece_workbench 1, makes 1: BoneFragments 2+1",
            "BHP_PumpkinBreadDough at piece_cauldron 1, makes 2: BarleyFlour 4+0, BHP_PumpkinDrop 2+0",
            "BHP_PumpkinPieUncooked at piece_cauldron 1, makes 1: BarleyFlour 4+0, BHP_PumpkinDrop 2+0, Raspberry 6+0, Dandelion 6+0",
            "BHP_PumpkinWineBase at piece_cauldron 1, makes 1: BHP_PumpkinDrop 12+0, Raspberry 24+0"
        ], ObjectDB.instance!.m_recipes.Select(Describe));
    }

    [Fact]
    public void SettingsEntriesFollowConfigurableAndTheNextLoadReadsThem()
    {
        World.Load();

        // Upgrading Costs BoneFragments:1 is the +1 per level seen in the recipe; null means the
        // section has no such entry.
        Assert.Equal(["Workbench", "BoneFragments:2", "BoneFragments:1"], new[] { "Crafting Station", "Crafting Costs", "Upgrading Costs" }.Select(key => World.Setting("BHP_OdinsHand", key)));
        Assert.Equal(["Cauldron", "BarleyFlour:4,BHP_PumpkinDrop:2", null], new[] { "Crafting Station", "Crafting Costs", "Upgrading Costs" }.Select(key => World.Setting("BHP_PumpkinBreadDough", key)));
        // The cooked pie has weight and value entries but no crafting costs, and the wine, which
        // has no recipe, gets no section.
        Assert.Equal(["1", "0", null], new[] { "Weight", "Trader Value", "Crafting Costs" }.Select(key => World.Setting("BHP_PumpkinPie", key)));
        Assert.DoesNotContain(File.ReadAllLines(World.SettingsPath), line => line.StartsWith("[BHP_PumpkinWine]"));

        // Each SetSetting saves the file as it finds it, and the usings dispose innermost first,
        // so the file goes back to two edits, then one, then none.
        using (World.SetSetting("BHP_PumpkinBreadDough", "Crafting Costs", "BarleyFlour:1,BHP_PumpkinDrop:1"))
        using (World.SetSetting("BHP_PumpkinBreadDough", "Crafting Station", "Workbench"))
        using (World.SetSetting("BHP_PumpkinPie", "Weight", "0.5"))
        {
            // A new database woken with only the vanilla materials, so the recipe and weight read
            // here come from the edited settings.
            ObjectDB objectDB = GameScene.WakeItemDatabase();
            Assert.Equal("BHP_PumpkinBreadDough at piece_workbench 1, makes 2: BarleyFlour 1+0, BHP_PumpkinDrop 1+0", Recipe(objectDB, "BHP_PumpkinBreadDough"));
            Assert.Equal(0.5f, objectDB.GetItemPrefab("BHP_PumpkinPie")!.GetComponent<ItemDrop>().m_itemData.m_shared.m_weight);
        }
    }

    [Fact]
    public void CostsEntriesLeaveOutUnknownItemsMayBeEmptyAndGiveUpgradeAmounts()
    {
        World.Load();

        // Pebble is not in the database and x is no number, so both are left out and only
        // BHP_PumpkinDrop 5 remains.
        using (World.SetSetting("BHP_PumpkinWineBase", "Crafting Costs", "Pebble:3,Raspberry:x,BHP_PumpkinDrop:5"))
        using (World.SetSetting("BHP_PumpkinPieUncooked", "Crafting Costs", ""))
        using (World.SetSetting("BHP_OdinsHand", "Upgrading Costs", "BoneFragments:3,Wood:2"))
        {
            ObjectDB objectDB = GameScene.WakeItemDatabase();
            Assert.Equal("BHP_PumpkinWineBase at piece_cauldron 1, makes 1: BHP_PumpkinDrop 5+0", Recipe(objectDB, "BHP_PumpkinWineBase"));
            Assert.Equal("BHP_PumpkinPieUncooked at piece_cauldron 1, makes 1: ", Recipe(objectDB, "BHP_PumpkinPieUncooked"));
            // BoneFragments keeps its crafting 2 and gets +3 per level; Wood, absent from the
            // crafting costs, shows as 0+2.
            Assert.Equal("BHP_OdinsHand at piece_workbench 1, makes 1: BoneFragments 2+3, Wood 0+2", Recipe(objectDB, "BHP_OdinsHand"));
        }
    }

    [Fact]
    public void CopiedDatabaseHoldsTheItemsAndRecipesOnceBeforeThePluginReadsThem()
    {
        World.Load();
        ObjectDB game = ObjectDB.instance!;
        ObjectDB vanilla = new GameObject("_Vanilla").AddComponent<ObjectDB>();
        vanilla.m_items.AddRange(game.m_items.Where(item => !item.name.StartsWith("BHP_")));
        ObjectDB copy = new GameObject("_MainMenu").AddComponent<ObjectDB>();
        copy.Awake();

        copy.CopyOtherDB(vanilla);
        // CopyOtherDB replaced the lists with vanilla's, which hold no plug-in items or recipes,
        // yet they are found afterwards, once each.
        Assert.All(items, name => Assert.Single(copy.m_items, item => item.name == name));
        Assert.Equal(4, copy.m_recipes.Count);

        copy.CopyOtherDB(game);
        // Copying a database that already holds them must not add them twice.
        Assert.All(items, name => Assert.Single(copy.m_items, item => item.name == name));
        Assert.Equal(4, copy.m_recipes.Count);
    }

    [Fact]
    public void LanguageCacheKeepsEachSetUpLocalizationUnderItsLastLanguage()
    {
        World.Load();
        Localization english = LocalizationCache.ForLanguage("English");
        Assert.Same(english, LocalizationCache.ForLanguage("English"));
        Assert.Same(english, LocalizationCache.ForLanguage());

        Localization german = LocalizationCache.ForLanguage("German");
        // Once set up as French, the German instance is found under French, and German now yields
        // another instance.
        german.SetupLanguage("French");
        Assert.Same(german, LocalizationCache.ForLanguage("French"));
        Assert.NotSame(german, LocalizationCache.ForLanguage("German"));
    }

    [Fact]
    public void SceneWakeAddsTheFermenterAndOvenConversions()
    {
        World.Load();
        ZNetScene scene = ZNetScene.instance!;

        Assert.Equal(["BHP_PumpkinWineBase -> 2 BHP_PumpkinWine"],
            scene.GetPrefab("fermenter")!.GetComponent<Fermenter>().m_conversion.Select(conversion => $"{conversion.m_from.gameObject.name} -> {conversion.m_producedItems} {conversion.m_to.gameObject.name}"));
        Assert.Equal(["BHP_PumpkinPieUncooked -> BHP_PumpkinPie in 50", "BHP_PumpkinBreadDough -> BHP_PumpkinBread in 50"],
            scene.GetPrefab("piece_oven")!.GetComponent<CookingStation>().m_conversion.Select(conversion => $"{conversion.m_from.gameObject.name} -> {conversion.m_to.gameObject.name} in {conversion.m_cookTime}"));
        // The conversion refers to the same ItemDrop as the wine prefab in the scene.
        Assert.Same(scene.GetPrefab("BHP_PumpkinWine")!.GetComponent<ItemDrop>(), scene.GetPrefab("fermenter")!.GetComponent<Fermenter>().m_conversion[0].m_to);
    }
}
