/*
 * Loads the Halloween asset bundle and turns its prefabs into build pieces, craftable items,
 * effect and GUI prefabs, and new recipes for vanilla crafting stations. Init is the entry point.
 * It stores the bundle in one shared static field, registers BHP_OdinsRepair, and then runs
 * Pieces, Items and Effects in that order, each of which reads that field. Pieces and items are
 * linked only by prefab name strings, such as the BHP_OdinsHand tool and the BHP_PumpkinDrop
 * resource. SetConversions is called on its own with a ZNetScene and appends oven and fermenter
 * conversions that turn crafted intermediates into finished food and drink.
 */
using HalloweenPieces.Utils;
using UnityEngine;
using PieceManager;
using ItemManager;
using CraftingTable = PieceManager.CraftingTable;

namespace HalloweenPieces.Functions;

/// <summary>
/// All members are static and the only state is the bundle field. Init and SetConversions are the
/// two public entry points; Pieces, Items and Effects are private and are reached only through
/// Init.
/// </summary>
public static class SetupPrefabs
{
    /// <summary>
    /// This field is null until Init assigns it. Pieces, Items and Effects all read it, so they
    /// must only run after that.
    /// </summary>
    private static AssetBundle _halloweenBundle = null!;

    /// <summary>
    /// Work happens here in a fixed order: register the bundle, create the one piece set up inline,
    /// then pieces, items and effects. Moving any of the last three calls above the bundle
    /// assignment would hand them a null bundle.
    /// </summary>
    public static void Init()
    {
        // The string is the bundle name passed to PiecePrefabManager. Every BuildPiece, Item and
        // RegisterPrefab call in this class loads from the bundle returned here, so changing this
        // name changes where all of them look.
        _halloweenBundle = PiecePrefabManager.RegisterAssetBundle("halloweenbundle");
        // The result is not stored, so this line relies only on what constructing and initializing
        // the BuildPiece does. Unlike the blocks in Pieces, it gets no Crafting, Category or
        // RequiredItems call and is not passed to Helper.ShaderSwap.
        new BuildPiece(_halloweenBundle, "BHP_OdinsRepair")
        {
            // Tool = { ... } without new is a collection initializer, so it calls Add on the Tool
            // list that already exists on the piece instead of replacing it. NoConfig is true
            // here, while every piece in Pieces sets it to false.
            Tool = { "BHP_OdinsHand" },
            SpecialProperties = new()
            {
                AdminOnly = false,
                NoConfig = true
            }
        };
        // Pieces runs before Items, yet its pieces name BHP_OdinsHand as their tool and
        // BHP_PumpkinDrop as a cost. Both are passed as plain strings, so nothing in Pieces looks
        // the items up at this point.
        Pieces();
        // Items creates BHP_OdinsHand, which is the tool string given to BHP_OdinsRepair above and
        // to every piece in Pieces, so its prefab name must stay identical to those strings.
        Items();
        // Effects only reads the bundle field. No piece or item in this class refers to the
        // prefabs it registers, so its place after Items carries no data dependency in this code.
        Effects();
    }
    /// <summary>
    /// Builds every decorative piece with the same sequence: create the BuildPiece from the bundle,
    /// set the Workbench as its station, set a category, add BHP_OdinsHand as the tool, add one or
    /// two costs, replace SpecialProperties, then pass the prefab to Helper.ShaderSwap. Only the
    /// prefab name, the category and the costs differ from block to block. The third argument of
    /// every RequiredItems.Add in this method is true.
    /// </summary>
    private static void Pieces()
    {
        // Costs scale with the size of each family: the three dead bushes cost 2 Wood each, while
        // the six dead trees further down cost 12 Wood each.
        var BHP_DeadBush1 = new BuildPiece(_halloweenBundle, "BHP_DeadBush1");
        // CraftingTable here is the alias for PieceManager.CraftingTable declared among the
        // usings; Items has to write ItemManager.CraftingTable in full because both libraries
        // define a type with that name.
        BHP_DeadBush1.Crafting.Set(CraftingTable.Workbench);
        // Category is Building for most pieces; only the cemetery gate, fence pillars and fence
        // tiles are set to Misc.
        BHP_DeadBush1.Category.Set(BuildPieceCategory.Building);
        // The tool is named by string and is the only link to the Item created in Items, so the
        // two spellings must match exactly.
        BHP_DeadBush1.Tool.Add("BHP_OdinsHand");
        // Each RequiredItems.Add call adds one resource line to the piece's cost, so pieces that
        // need two resources call it twice.
        BHP_DeadBush1.RequiredItems.Add("Wood",2, true);
        // A new SpecialProperties object replaces the piece's existing one instead of editing it.
        // Both flags are false, which sets this piece apart from BHP_OdinsRepair in Init, where
        // NoConfig is true.
        BHP_DeadBush1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        // Every bundle prefab set up here passes through Helper.ShaderSwap after its configuration.
        // New pieces should keep this call.
        Helper.ShaderSwap(BHP_DeadBush1.Prefab);

        // The second and third dead bushes repeat the first block with the same 2 Wood cost; only
        // the prefab name changes.
        var BHP_DeadBush2 = new BuildPiece(_halloweenBundle, "BHP_DeadBush2");
        BHP_DeadBush2.Crafting.Set(CraftingTable.Workbench);
        BHP_DeadBush2.Category.Set(BuildPieceCategory.Building);
        BHP_DeadBush2.Tool.Add("BHP_OdinsHand");
        BHP_DeadBush2.RequiredItems.Add("Wood",2, true);
        BHP_DeadBush2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_DeadBush2.Prefab);

        var BHP_DeadBush3 = new BuildPiece(_halloweenBundle, "BHP_DeadBush3");
        BHP_DeadBush3.Crafting.Set(CraftingTable.Workbench);
        BHP_DeadBush3.Category.Set(BuildPieceCategory.Building);
        BHP_DeadBush3.Tool.Add("BHP_OdinsHand");
        BHP_DeadBush3.RequiredItems.Add("Wood",2, true);
        BHP_DeadBush3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_DeadBush3.Prefab);

        // The dead trees start the 12 Wood tier. Six variants follow with identical settings, so a
        // change in cost has to be made in each of the six blocks.
        var BHP_DeadTree1 = new BuildPiece(_halloweenBundle, "BHP_DeadTree1");
        BHP_DeadTree1.Crafting.Set(CraftingTable.Workbench);
        BHP_DeadTree1.Category.Set(BuildPieceCategory.Building);
        BHP_DeadTree1.Tool.Add("BHP_OdinsHand");
        // Twelve Wood here is six times a dead bush's 2 Wood, the same ratio found between the
        // fence parts and the cemetery gate further down.
        BHP_DeadTree1.RequiredItems.Add("Wood",12, true);
        BHP_DeadTree1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_DeadTree1.Prefab);

        var BHP_DeadTree2 = new BuildPiece(_halloweenBundle, "BHP_DeadTree2");
        BHP_DeadTree2.Crafting.Set(CraftingTable.Workbench);
        BHP_DeadTree2.Category.Set(BuildPieceCategory.Building);
        BHP_DeadTree2.Tool.Add("BHP_OdinsHand");
        BHP_DeadTree2.RequiredItems.Add("Wood",12, true);
        BHP_DeadTree2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_DeadTree2.Prefab);

        var BHP_DeadTree3 = new BuildPiece(_halloweenBundle, "BHP_DeadTree3");
        BHP_DeadTree3.Crafting.Set(CraftingTable.Workbench);
        BHP_DeadTree3.Category.Set(BuildPieceCategory.Building);
        BHP_DeadTree3.Tool.Add("BHP_OdinsHand");
        BHP_DeadTree3.RequiredItems.Add("Wood",12, true);
        BHP_DeadTree3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_DeadTree3.Prefab);

        var BHP_DeadTree4 = new BuildPiece(_halloweenBundle, "BHP_DeadTree4");
        BHP_DeadTree4.Crafting.Set(CraftingTable.Workbench);
        BHP_DeadTree4.Category.Set(BuildPieceCategory.Building);
        BHP_DeadTree4.Tool.Add("BHP_OdinsHand");
        BHP_DeadTree4.RequiredItems.Add("Wood",12, true);
        BHP_DeadTree4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_DeadTree4.Prefab);

        var BHP_DeadTree5 = new BuildPiece(_halloweenBundle, "BHP_DeadTree5");
        BHP_DeadTree5.Crafting.Set(CraftingTable.Workbench);
        BHP_DeadTree5.Category.Set(BuildPieceCategory.Building);
        BHP_DeadTree5.Tool.Add("BHP_OdinsHand");
        BHP_DeadTree5.RequiredItems.Add("Wood",12, true);
        BHP_DeadTree5.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_DeadTree5.Prefab);

        var BHP_DeadTree6 = new BuildPiece(_halloweenBundle, "BHP_DeadTree6");
        BHP_DeadTree6.Crafting.Set(CraftingTable.Workbench);
        BHP_DeadTree6.Category.Set(BuildPieceCategory.Building);
        BHP_DeadTree6.Tool.Add("BHP_OdinsHand");
        BHP_DeadTree6.RequiredItems.Add("Wood",12, true);
        BHP_DeadTree6.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_DeadTree6.Prefab);

        // Ten gravestone variants follow, each costing 12 Stone. Stone, rather than Wood, is the
        // base resource for the gravestone, tomb and tomb stone cross families.
        var BHP_GraveStone1 = new BuildPiece(_halloweenBundle, "BHP_GraveStone1");
        BHP_GraveStone1.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone1.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone1.Tool.Add("BHP_OdinsHand");
        // The cost is the same 12 as a dead tree, but in Stone; the tomb further down doubles it
        // to 24 and the tomb stone cross sits between them at 14.
        BHP_GraveStone1.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone1.Prefab);

        var BHP_GraveStone2 = new BuildPiece(_halloweenBundle, "BHP_GraveStone2");
        BHP_GraveStone2.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone2.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone2.Tool.Add("BHP_OdinsHand");
        BHP_GraveStone2.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone2.Prefab);

        var BHP_GraveStone3 = new BuildPiece(_halloweenBundle, "BHP_GraveStone3");
        BHP_GraveStone3.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone3.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone3.Tool.Add("BHP_OdinsHand");
        BHP_GraveStone3.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone3.Prefab);

        var BHP_GraveStone4 = new BuildPiece(_halloweenBundle, "BHP_GraveStone4");
        BHP_GraveStone4.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone4.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone4.Tool.Add("BHP_OdinsHand");
        BHP_GraveStone4.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone4.Prefab);

        // Gravestones 5 through 10 repeat the first block unchanged apart from the prefab name.
        var BHP_GraveStone5 = new BuildPiece(_halloweenBundle, "BHP_GraveStone5");
        BHP_GraveStone5.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone5.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone5.Tool.Add("BHP_OdinsHand");
        BHP_GraveStone5.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone5.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone5.Prefab);

        var BHP_GraveStone6 = new BuildPiece(_halloweenBundle, "BHP_GraveStone6");
        BHP_GraveStone6.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone6.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone6.Tool.Add("BHP_OdinsHand");
        BHP_GraveStone6.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone6.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone6.Prefab);

        var BHP_GraveStone7 = new BuildPiece(_halloweenBundle, "BHP_GraveStone7");
        BHP_GraveStone7.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone7.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone7.Tool.Add("BHP_OdinsHand");
        BHP_GraveStone7.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone7.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone7.Prefab);

        var BHP_GraveStone8 = new BuildPiece(_halloweenBundle, "BHP_GraveStone8");
        BHP_GraveStone8.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone8.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone8.Tool.Add("BHP_OdinsHand");
        BHP_GraveStone8.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone8.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone8.Prefab);

        var BHP_GraveStone9 = new BuildPiece(_halloweenBundle, "BHP_GraveStone9");
        BHP_GraveStone9.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone9.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone9.Tool.Add("BHP_OdinsHand");
        BHP_GraveStone9.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone9.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone9.Prefab);

        // The tenth gravestone is the last of its family; the hanging pumpkins that follow switch
        // to a resource defined by this mod rather than a vanilla one.
        var BHP_GraveStone10 = new BuildPiece(_halloweenBundle, "BHP_GraveStone10");
        BHP_GraveStone10.Crafting.Set(CraftingTable.Workbench);
        BHP_GraveStone10.Category.Set(BuildPieceCategory.Building);
        BHP_GraveStone10.Tool.Add("BHP_OdinsHand");
        BHP_GraveStone10.RequiredItems.Add("Stone",12, true);
        BHP_GraveStone10.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_GraveStone10.Prefab);

        // Hanging pumpkins cost BHP_PumpkinDrop, an item created in Items. The string must match
        // that item's prefab name, because nothing else ties the cost to it.
        var BHP_HangingPumpkin1 = new BuildPiece(_halloweenBundle, "BHP_HangingPumpkin1");
        BHP_HangingPumpkin1.Crafting.Set(CraftingTable.Workbench);
        BHP_HangingPumpkin1.Category.Set(BuildPieceCategory.Building);
        BHP_HangingPumpkin1.Tool.Add("BHP_OdinsHand");
        // One BHP_PumpkinDrop per hanging pumpkin; all five hanging pumpkins and all twelve plain
        // pumpkins use this same single-drop cost.
        BHP_HangingPumpkin1.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_HangingPumpkin1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_HangingPumpkin1.Prefab);

        var BHP_HangingPumpkin2 = new BuildPiece(_halloweenBundle, "BHP_HangingPumpkin2");
        BHP_HangingPumpkin2.Crafting.Set(CraftingTable.Workbench);
        BHP_HangingPumpkin2.Category.Set(BuildPieceCategory.Building);
        BHP_HangingPumpkin2.Tool.Add("BHP_OdinsHand");
        BHP_HangingPumpkin2.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_HangingPumpkin2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_HangingPumpkin2.Prefab);

        var BHP_HangingPumpkin3 = new BuildPiece(_halloweenBundle, "BHP_HangingPumpkin3");
        BHP_HangingPumpkin3.Crafting.Set(CraftingTable.Workbench);
        BHP_HangingPumpkin3.Category.Set(BuildPieceCategory.Building);
        BHP_HangingPumpkin3.Tool.Add("BHP_OdinsHand");
        BHP_HangingPumpkin3.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_HangingPumpkin3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_HangingPumpkin3.Prefab);

        var BHP_HangingPumpkin4 = new BuildPiece(_halloweenBundle, "BHP_HangingPumpkin4");
        BHP_HangingPumpkin4.Crafting.Set(CraftingTable.Workbench);
        BHP_HangingPumpkin4.Category.Set(BuildPieceCategory.Building);
        BHP_HangingPumpkin4.Tool.Add("BHP_OdinsHand");
        BHP_HangingPumpkin4.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_HangingPumpkin4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_HangingPumpkin4.Prefab);

        var BHP_HangingPumpkin5 = new BuildPiece(_halloweenBundle, "BHP_HangingPumpkin5");
        BHP_HangingPumpkin5.Crafting.Set(CraftingTable.Workbench);
        BHP_HangingPumpkin5.Category.Set(BuildPieceCategory.Building);
        BHP_HangingPumpkin5.Tool.Add("BHP_OdinsHand");
        BHP_HangingPumpkin5.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_HangingPumpkin5.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_HangingPumpkin5.Prefab);

        // Twelve plain pumpkin variants follow. Each has the same Workbench, Building category,
        // tool and single BHP_PumpkinDrop cost as the hanging pumpkins.
        var BHP_Pumpkin1 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin1");
        BHP_Pumpkin1.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin1.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin1.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin1.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin1.Prefab);

        var BHP_Pumpkin2 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin2");
        BHP_Pumpkin2.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin2.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin2.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin2.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin2.Prefab);

        var BHP_Pumpkin3 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin3");
        BHP_Pumpkin3.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin3.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin3.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin3.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin3.Prefab);

        var BHP_Pumpkin4 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin4");
        BHP_Pumpkin4.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin4.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin4.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin4.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin4.Prefab);

        var BHP_Pumpkin5 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin5");
        BHP_Pumpkin5.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin5.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin5.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin5.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin5.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin5.Prefab);

        var BHP_Pumpkin6 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin6");
        BHP_Pumpkin6.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin6.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin6.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin6.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin6.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin6.Prefab);

        var BHP_Pumpkin7 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin7");
        BHP_Pumpkin7.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin7.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin7.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin7.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin7.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin7.Prefab);

        var BHP_Pumpkin8 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin8");
        BHP_Pumpkin8.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin8.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin8.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin8.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin8.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin8.Prefab);

        var BHP_Pumpkin9 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin9");
        BHP_Pumpkin9.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin9.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin9.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin9.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin9.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin9.Prefab);

        // Pumpkins 10 through 12 finish the plain pumpkin family with the same single-drop cost as
        // the first nine.
        var BHP_Pumpkin10 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin10");
        BHP_Pumpkin10.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin10.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin10.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin10.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin10.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin10.Prefab);

        var BHP_Pumpkin11 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin11");
        BHP_Pumpkin11.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin11.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin11.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin11.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin11.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin11.Prefab);

        var BHP_Pumpkin12 = new BuildPiece(_halloweenBundle, "BHP_Pumpkin12");
        BHP_Pumpkin12.Crafting.Set(CraftingTable.Workbench);
        BHP_Pumpkin12.Category.Set(BuildPieceCategory.Building);
        BHP_Pumpkin12.Tool.Add("BHP_OdinsHand");
        BHP_Pumpkin12.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_Pumpkin12.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Pumpkin12.Prefab);

        // Pumpkin trees combine two costs: a fixed 12 Wood and a BHP_PumpkinDrop count that varies
        // per variant. Traced through the six blocks, the pumpkin counts are 3, 2, 4, 2, 2 and 2.
        var BHP_PumpkinTree1 = new BuildPiece(_halloweenBundle, "BHP_PumpkinTree1");
        BHP_PumpkinTree1.Crafting.Set(CraftingTable.Workbench);
        BHP_PumpkinTree1.Category.Set(BuildPieceCategory.Building);
        BHP_PumpkinTree1.Tool.Add("BHP_OdinsHand");
        // The Wood line comes first and the pumpkin line second; each call appends, so a piece
        // ends up with two resource entries.
        BHP_PumpkinTree1.RequiredItems.Add("Wood",12, true);
        // Three pumpkins for this first variant; the second, fourth, fifth and sixth trees take 2
        // and the third takes 4.
        BHP_PumpkinTree1.RequiredItems.Add("BHP_PumpkinDrop", 3, true);
        BHP_PumpkinTree1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_PumpkinTree1.Prefab);

        var BHP_PumpkinTree2 = new BuildPiece(_halloweenBundle, "BHP_PumpkinTree2");
        BHP_PumpkinTree2.Crafting.Set(CraftingTable.Workbench);
        BHP_PumpkinTree2.Category.Set(BuildPieceCategory.Building);
        BHP_PumpkinTree2.Tool.Add("BHP_OdinsHand");
        BHP_PumpkinTree2.RequiredItems.Add("Wood",12, true);
        // Two pumpkins plus 12 Wood, one fewer pumpkin than the first tree.
        BHP_PumpkinTree2.RequiredItems.Add("BHP_PumpkinDrop", 2, true);
        BHP_PumpkinTree2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_PumpkinTree2.Prefab);

        var BHP_PumpkinTree3 = new BuildPiece(_halloweenBundle, "BHP_PumpkinTree3");
        BHP_PumpkinTree3.Crafting.Set(CraftingTable.Workbench);
        BHP_PumpkinTree3.Category.Set(BuildPieceCategory.Building);
        BHP_PumpkinTree3.Tool.Add("BHP_OdinsHand");
        BHP_PumpkinTree3.RequiredItems.Add("Wood",12, true);
        // Four pumpkins is the highest pumpkin count among the trees, so this variant costs 12
        // Wood and 4 BHP_PumpkinDrop in total.
        BHP_PumpkinTree3.RequiredItems.Add("BHP_PumpkinDrop", 4, true);
        BHP_PumpkinTree3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_PumpkinTree3.Prefab);

        var BHP_PumpkinTree4 = new BuildPiece(_halloweenBundle, "BHP_PumpkinTree4");
        BHP_PumpkinTree4.Crafting.Set(CraftingTable.Workbench);
        BHP_PumpkinTree4.Category.Set(BuildPieceCategory.Building);
        BHP_PumpkinTree4.Tool.Add("BHP_OdinsHand");
        BHP_PumpkinTree4.RequiredItems.Add("Wood",12, true);
        BHP_PumpkinTree4.RequiredItems.Add("BHP_PumpkinDrop", 2, true);
        BHP_PumpkinTree4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_PumpkinTree4.Prefab);

        var BHP_PumpkinTree5 = new BuildPiece(_halloweenBundle, "BHP_PumpkinTree5");
        BHP_PumpkinTree5.Crafting.Set(CraftingTable.Workbench);
        BHP_PumpkinTree5.Category.Set(BuildPieceCategory.Building);
        BHP_PumpkinTree5.Tool.Add("BHP_OdinsHand");
        BHP_PumpkinTree5.RequiredItems.Add("Wood",12, true);
        BHP_PumpkinTree5.RequiredItems.Add("BHP_PumpkinDrop", 2, true);
        BHP_PumpkinTree5.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_PumpkinTree5.Prefab);

        var BHP_PumpkinTree6 = new BuildPiece(_halloweenBundle, "BHP_PumpkinTree6");
        BHP_PumpkinTree6.Crafting.Set(CraftingTable.Workbench);
        BHP_PumpkinTree6.Category.Set(BuildPieceCategory.Building);
        BHP_PumpkinTree6.Tool.Add("BHP_OdinsHand");
        BHP_PumpkinTree6.RequiredItems.Add("Wood",12, true);
        BHP_PumpkinTree6.RequiredItems.Add("BHP_PumpkinDrop", 2, true);
        BHP_PumpkinTree6.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_PumpkinTree6.Prefab);

        // Skulls use vanilla drops: TrophySkeleton together with BoneFragments. Skull 1 and Skull
        // 3 take 1 trophy and 2 fragments; Skull 2 takes only 1 trophy; Skulls 4 to 6 take 2
        // trophies and 4 fragments.
        var BHP_Skull1 = new BuildPiece(_halloweenBundle, "BHP_Skull1");
        BHP_Skull1.Crafting.Set(CraftingTable.Workbench);
        BHP_Skull1.Category.Set(BuildPieceCategory.Building);
        BHP_Skull1.Tool.Add("BHP_OdinsHand");
        BHP_Skull1.RequiredItems.Add("TrophySkeleton",1, true);
        BHP_Skull1.RequiredItems.Add("BoneFragments",2, true);
        BHP_Skull1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Skull1.Prefab);

        // This skull adds a single requirement, 1 TrophySkeleton, and no BoneFragments line.
        var BHP_Skull2 = new BuildPiece(_halloweenBundle, "BHP_Skull2");
        BHP_Skull2.Crafting.Set(CraftingTable.Workbench);
        BHP_Skull2.Category.Set(BuildPieceCategory.Building);
        BHP_Skull2.Tool.Add("BHP_OdinsHand");
        BHP_Skull2.RequiredItems.Add("TrophySkeleton",1, true);
        BHP_Skull2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Skull2.Prefab);

        var BHP_Skull3 = new BuildPiece(_halloweenBundle, "BHP_Skull3");
        BHP_Skull3.Crafting.Set(CraftingTable.Workbench);
        BHP_Skull3.Category.Set(BuildPieceCategory.Building);
        BHP_Skull3.Tool.Add("BHP_OdinsHand");
        BHP_Skull3.RequiredItems.Add("TrophySkeleton",1, true);
        BHP_Skull3.RequiredItems.Add("BoneFragments",2, true);
        BHP_Skull3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Skull3.Prefab);

        // Skulls 4, 5 and 6 double the first skull's cost: 2 TrophySkeleton and 4 BoneFragments
        // each.
        var BHP_Skull4 = new BuildPiece(_halloweenBundle, "BHP_Skull4");
        BHP_Skull4.Crafting.Set(CraftingTable.Workbench);
        BHP_Skull4.Category.Set(BuildPieceCategory.Building);
        BHP_Skull4.Tool.Add("BHP_OdinsHand");
        BHP_Skull4.RequiredItems.Add("TrophySkeleton",2, true);
        BHP_Skull4.RequiredItems.Add("BoneFragments",4, true);
        BHP_Skull4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Skull4.Prefab);

        var BHP_Skull5 = new BuildPiece(_halloweenBundle, "BHP_Skull5");
        BHP_Skull5.Crafting.Set(CraftingTable.Workbench);
        BHP_Skull5.Category.Set(BuildPieceCategory.Building);
        BHP_Skull5.Tool.Add("BHP_OdinsHand");
        BHP_Skull5.RequiredItems.Add("TrophySkeleton",2, true);
        BHP_Skull5.RequiredItems.Add("BoneFragments",4, true);
        BHP_Skull5.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Skull5.Prefab);

        var BHP_Skull6 = new BuildPiece(_halloweenBundle, "BHP_Skull6");
        BHP_Skull6.Crafting.Set(CraftingTable.Workbench);
        BHP_Skull6.Category.Set(BuildPieceCategory.Building);
        BHP_Skull6.Tool.Add("BHP_OdinsHand");
        BHP_Skull6.RequiredItems.Add("TrophySkeleton",2, true);
        BHP_Skull6.RequiredItems.Add("BoneFragments",4, true);
        BHP_Skull6.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Skull6.Prefab);

        // Spoke bones are the cheapest bone pieces: 1 BoneFragments each and no trophy.
        var BHP_SpokeBone1 = new BuildPiece(_halloweenBundle, "BHP_SpokeBone1");
        BHP_SpokeBone1.Crafting.Set(CraftingTable.Workbench);
        BHP_SpokeBone1.Category.Set(BuildPieceCategory.Building);
        BHP_SpokeBone1.Tool.Add("BHP_OdinsHand");
        BHP_SpokeBone1.RequiredItems.Add("BoneFragments",1, true);
        BHP_SpokeBone1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_SpokeBone1.Prefab);

        var BHP_SpokeBone2 = new BuildPiece(_halloweenBundle, "BHP_SpokeBone2");
        BHP_SpokeBone2.Crafting.Set(CraftingTable.Workbench);
        BHP_SpokeBone2.Category.Set(BuildPieceCategory.Building);
        BHP_SpokeBone2.Tool.Add("BHP_OdinsHand");
        BHP_SpokeBone2.RequiredItems.Add("BoneFragments",1, true);
        BHP_SpokeBone2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_SpokeBone2.Prefab);

        // The tomb costs 24 Stone, twice a gravestone's 12, and is the largest single resource
        // amount in the Stone pieces.
        var BHP_Tomb = new BuildPiece(_halloweenBundle, "BHP_Tomb");
        BHP_Tomb.Crafting.Set(CraftingTable.Workbench);
        BHP_Tomb.Category.Set(BuildPieceCategory.Building);
        BHP_Tomb.Tool.Add("BHP_OdinsHand");
        BHP_Tomb.RequiredItems.Add("Stone",24, true);
        BHP_Tomb.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Tomb.Prefab);

        // Zombie hands mix Stone and BoneFragments, 2 of each, across all five variants.
        var BHP_ZombieHand1 = new BuildPiece(_halloweenBundle, "BHP_ZombieHand1");
        BHP_ZombieHand1.Crafting.Set(CraftingTable.Workbench);
        BHP_ZombieHand1.Category.Set(BuildPieceCategory.Building);
        BHP_ZombieHand1.Tool.Add("BHP_OdinsHand");
        BHP_ZombieHand1.RequiredItems.Add("Stone",2, true);
        BHP_ZombieHand1.RequiredItems.Add("BoneFragments",2, true);
        BHP_ZombieHand1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_ZombieHand1.Prefab);

        var BHP_ZombieHand2 = new BuildPiece(_halloweenBundle, "BHP_ZombieHand2");
        BHP_ZombieHand2.Crafting.Set(CraftingTable.Workbench);
        BHP_ZombieHand2.Category.Set(BuildPieceCategory.Building);
        BHP_ZombieHand2.Tool.Add("BHP_OdinsHand");
        BHP_ZombieHand2.RequiredItems.Add("Stone",2, true);
        BHP_ZombieHand2.RequiredItems.Add("BoneFragments",2, true);
        BHP_ZombieHand2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_ZombieHand2.Prefab);

        var BHP_ZombieHand3 = new BuildPiece(_halloweenBundle, "BHP_ZombieHand3");
        BHP_ZombieHand3.Crafting.Set(CraftingTable.Workbench);
        BHP_ZombieHand3.Category.Set(BuildPieceCategory.Building);
        BHP_ZombieHand3.Tool.Add("BHP_OdinsHand");
        BHP_ZombieHand3.RequiredItems.Add("Stone",2, true);
        BHP_ZombieHand3.RequiredItems.Add("BoneFragments",2, true);
        BHP_ZombieHand3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_ZombieHand3.Prefab);

        var BHP_ZombieHand4 = new BuildPiece(_halloweenBundle, "BHP_ZombieHand4");
        BHP_ZombieHand4.Crafting.Set(CraftingTable.Workbench);
        BHP_ZombieHand4.Category.Set(BuildPieceCategory.Building);
        BHP_ZombieHand4.Tool.Add("BHP_OdinsHand");
        BHP_ZombieHand4.RequiredItems.Add("Stone",2, true);
        BHP_ZombieHand4.RequiredItems.Add("BoneFragments",2, true);
        BHP_ZombieHand4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_ZombieHand4.Prefab);

        var BHP_ZombieHand5 = new BuildPiece(_halloweenBundle, "BHP_ZombieHand5");
        BHP_ZombieHand5.Crafting.Set(CraftingTable.Workbench);
        BHP_ZombieHand5.Category.Set(BuildPieceCategory.Building);
        BHP_ZombieHand5.Tool.Add("BHP_OdinsHand");
        BHP_ZombieHand5.RequiredItems.Add("Stone",2, true);

        // The blank line above is only spacing; this block still adds the same two costs as the
        // other zombie hands.
        BHP_ZombieHand5.RequiredItems.Add("BoneFragments",2, true);
        BHP_ZombieHand5.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_ZombieHand5.Prefab);

        // The cemetery gate is the first piece placed in the Misc category; it costs 12 Wood, the
        // same as a dead tree.
        var BHP_CemeteryGate = new BuildPiece(_halloweenBundle, "BHP_CemeteryGate");
        BHP_CemeteryGate.Crafting.Set(CraftingTable.Workbench);
        // Misc is also used by the fence pillars and fence tiles that follow, which keeps the gate
        // and fence parts together in one category.
        BHP_CemeteryGate.Category.Set(BuildPieceCategory.Misc);
        BHP_CemeteryGate.Tool.Add("BHP_OdinsHand");
        BHP_CemeteryGate.RequiredItems.Add("Wood",12, true);
        BHP_CemeteryGate.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_CemeteryGate.Prefab);

        // Four fence pillars and four fence tiles follow, each at 2 Wood and in the Misc category,
        // so a matching fence uses small parts next to the 12 Wood gate.
        var BHP_FencePillar1 = new BuildPiece(_halloweenBundle, "BHP_FencePillar1");
        BHP_FencePillar1.Crafting.Set(CraftingTable.Workbench);
        BHP_FencePillar1.Category.Set(BuildPieceCategory.Misc);
        BHP_FencePillar1.Tool.Add("BHP_OdinsHand");
        BHP_FencePillar1.RequiredItems.Add("Wood",2, true);
        BHP_FencePillar1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_FencePillar1.Prefab);

        var BHP_FencePillar2 = new BuildPiece(_halloweenBundle, "BHP_FencePillar2");
        BHP_FencePillar2.Crafting.Set(CraftingTable.Workbench);
        BHP_FencePillar2.Category.Set(BuildPieceCategory.Misc);
        BHP_FencePillar2.Tool.Add("BHP_OdinsHand");
        BHP_FencePillar2.RequiredItems.Add("Wood",2, true);
        BHP_FencePillar2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_FencePillar2.Prefab);

        var BHP_FencePillar3 = new BuildPiece(_halloweenBundle, "BHP_FencePillar3");
        BHP_FencePillar3.Crafting.Set(CraftingTable.Workbench);
        BHP_FencePillar3.Category.Set(BuildPieceCategory.Misc);
        BHP_FencePillar3.Tool.Add("BHP_OdinsHand");
        BHP_FencePillar3.RequiredItems.Add("Wood",2, true);
        BHP_FencePillar3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_FencePillar3.Prefab);

        var BHP_FencePillar4 = new BuildPiece(_halloweenBundle, "BHP_FencePillar4");
        BHP_FencePillar4.Crafting.Set(CraftingTable.Workbench);
        BHP_FencePillar4.Category.Set(BuildPieceCategory.Misc);
        BHP_FencePillar4.Tool.Add("BHP_OdinsHand");
        BHP_FencePillar4.RequiredItems.Add("Wood",2, true);
        BHP_FencePillar4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_FencePillar4.Prefab);

        // Fence tiles repeat the pillar settings exactly; only the prefab names differ.
        var BHP_FenceTile1 = new BuildPiece(_halloweenBundle, "BHP_FenceTile1");
        BHP_FenceTile1.Crafting.Set(CraftingTable.Workbench);
        BHP_FenceTile1.Category.Set(BuildPieceCategory.Misc);
        BHP_FenceTile1.Tool.Add("BHP_OdinsHand");
        BHP_FenceTile1.RequiredItems.Add("Wood",2, true);
        BHP_FenceTile1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_FenceTile1.Prefab);

        var BHP_FenceTile2 = new BuildPiece(_halloweenBundle, "BHP_FenceTile2");
        BHP_FenceTile2.Crafting.Set(CraftingTable.Workbench);
        BHP_FenceTile2.Category.Set(BuildPieceCategory.Misc);
        BHP_FenceTile2.Tool.Add("BHP_OdinsHand");
        BHP_FenceTile2.RequiredItems.Add("Wood",2, true);
        BHP_FenceTile2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_FenceTile2.Prefab);

        var BHP_FenceTile3 = new BuildPiece(_halloweenBundle, "BHP_FenceTile3");
        BHP_FenceTile3.Crafting.Set(CraftingTable.Workbench);
        BHP_FenceTile3.Category.Set(BuildPieceCategory.Misc);
        BHP_FenceTile3.Tool.Add("BHP_OdinsHand");
        BHP_FenceTile3.RequiredItems.Add("Wood",2, true);
        BHP_FenceTile3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_FenceTile3.Prefab);

        var BHP_FenceTile4 = new BuildPiece(_halloweenBundle, "BHP_FenceTile4");
        BHP_FenceTile4.Crafting.Set(CraftingTable.Workbench);
        BHP_FenceTile4.Category.Set(BuildPieceCategory.Misc);
        BHP_FenceTile4.Tool.Add("BHP_OdinsHand");
        BHP_FenceTile4.RequiredItems.Add("Wood",2, true);
        BHP_FenceTile4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_FenceTile4.Prefab);

        // The first bench is the only piece here that costs Iron: 8 Wood plus 4 Iron.
        var BHP_Bench1 = new BuildPiece(_halloweenBundle, "BHP_Bench1");
        BHP_Bench1.Crafting.Set(CraftingTable.Workbench);
        BHP_Bench1.Category.Set(BuildPieceCategory.Building);
        BHP_Bench1.Tool.Add("BHP_OdinsHand");
        BHP_Bench1.RequiredItems.Add("Wood",8, true);
        BHP_Bench1.RequiredItems.Add("Iron",4, true);
        BHP_Bench1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Bench1.Prefab);

        // The second bench needs only 2 Wood, far below the first bench's 8 Wood and 4 Iron.
        var BHP_Bench2 = new BuildPiece(_halloweenBundle, "BHP_Bench2");
        BHP_Bench2.Crafting.Set(CraftingTable.Workbench);
        BHP_Bench2.Category.Set(BuildPieceCategory.Building);
        BHP_Bench2.Tool.Add("BHP_OdinsHand");
        BHP_Bench2.RequiredItems.Add("Wood",2, true);
        BHP_Bench2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Bench2.Prefab);

        // Candles each take 1 Honey and 1 Resin, two vanilla resources not used by any other piece
        // in this method.
        var BHP_Candle1 = new BuildPiece(_halloweenBundle, "BHP_Candle1");
        BHP_Candle1.Crafting.Set(CraftingTable.Workbench);
        BHP_Candle1.Category.Set(BuildPieceCategory.Building);
        BHP_Candle1.Tool.Add("BHP_OdinsHand");
        BHP_Candle1.RequiredItems.Add("Honey",1, true);
        BHP_Candle1.RequiredItems.Add("Resin",1, true);
        BHP_Candle1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Candle1.Prefab);

        var BHP_Candle2 = new BuildPiece(_halloweenBundle, "BHP_Candle2");
        BHP_Candle2.Crafting.Set(CraftingTable.Workbench);
        BHP_Candle2.Category.Set(BuildPieceCategory.Building);
        BHP_Candle2.Tool.Add("BHP_OdinsHand");
        BHP_Candle2.RequiredItems.Add("Honey",1, true);
        BHP_Candle2.RequiredItems.Add("Resin",1, true);
        BHP_Candle2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Candle2.Prefab);

        // The four coffins each cost 22 Wood, the largest Wood amount in Pieces.
        var BHP_Coffin1 = new BuildPiece(_halloweenBundle, "BHP_Coffin1");
        BHP_Coffin1.Crafting.Set(CraftingTable.Workbench);
        BHP_Coffin1.Category.Set(BuildPieceCategory.Building);
        BHP_Coffin1.Tool.Add("BHP_OdinsHand");
        BHP_Coffin1.RequiredItems.Add("Wood",22, true);
        BHP_Coffin1.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Coffin1.Prefab);

        var BHP_Coffin2 = new BuildPiece(_halloweenBundle, "BHP_Coffin2");
        BHP_Coffin2.Crafting.Set(CraftingTable.Workbench);
        BHP_Coffin2.Category.Set(BuildPieceCategory.Building);
        BHP_Coffin2.Tool.Add("BHP_OdinsHand");
        BHP_Coffin2.RequiredItems.Add("Wood",22, true);
        BHP_Coffin2.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Coffin2.Prefab);

        var BHP_Coffin3 = new BuildPiece(_halloweenBundle, "BHP_Coffin3");
        BHP_Coffin3.Crafting.Set(CraftingTable.Workbench);
        BHP_Coffin3.Category.Set(BuildPieceCategory.Building);
        BHP_Coffin3.Tool.Add("BHP_OdinsHand");
        BHP_Coffin3.RequiredItems.Add("Wood",22, true);
        BHP_Coffin3.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Coffin3.Prefab);

        var BHP_Coffin4 = new BuildPiece(_halloweenBundle, "BHP_Coffin4");
        BHP_Coffin4.Crafting.Set(CraftingTable.Workbench);
        BHP_Coffin4.Category.Set(BuildPieceCategory.Building);
        BHP_Coffin4.Tool.Add("BHP_OdinsHand");
        BHP_Coffin4.RequiredItems.Add("Wood",22, true);
        BHP_Coffin4.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Coffin4.Prefab);

        // The doll is the only piece costing DeerHide, 12 of it.
        var BHP_Doll = new BuildPiece(_halloweenBundle, "BHP_Doll");
        BHP_Doll.Crafting.Set(CraftingTable.Workbench);
        BHP_Doll.Category.Set(BuildPieceCategory.Building);
        BHP_Doll.Tool.Add("BHP_OdinsHand");
        BHP_Doll.RequiredItems.Add("DeerHide",12, true);
        BHP_Doll.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_Doll.Prefab);

        // The pumpkin monster costs a single BHP_PumpkinDrop, the same as one plain pumpkin.
        var BHP_PumpkinMonster = new BuildPiece(_halloweenBundle, "BHP_PumpkinMonster");
        BHP_PumpkinMonster.Crafting.Set(CraftingTable.Workbench);
        BHP_PumpkinMonster.Category.Set(BuildPieceCategory.Building);
        BHP_PumpkinMonster.Tool.Add("BHP_OdinsHand");
        BHP_PumpkinMonster.RequiredItems.Add("BHP_PumpkinDrop",1, true);
        BHP_PumpkinMonster.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_PumpkinMonster.Prefab);

        // The tomb stone cross takes 14 Stone, between a gravestone's 12 and the tomb's 24.
        var BHP_TombStoneCross = new BuildPiece(_halloweenBundle, "BHP_TombStoneCross");
        BHP_TombStoneCross.Crafting.Set(CraftingTable.Workbench);
        BHP_TombStoneCross.Category.Set(BuildPieceCategory.Building);
        BHP_TombStoneCross.Tool.Add("BHP_OdinsHand");
        BHP_TombStoneCross.RequiredItems.Add("Stone",14, true);
        BHP_TombStoneCross.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        Helper.ShaderSwap(BHP_TombStoneCross.Prefab);

        // The tree monster costs 8 Wood, the same Wood amount as the first bench but without Iron.
        var BHP_TreeMonster = new BuildPiece(_halloweenBundle, "BHP_TreeMonster");
        BHP_TreeMonster.Crafting.Set(CraftingTable.Workbench);
        BHP_TreeMonster.Category.Set(BuildPieceCategory.Building);
        BHP_TreeMonster.Tool.Add("BHP_OdinsHand");
        BHP_TreeMonster.RequiredItems.Add("Wood",8, true);
        BHP_TreeMonster.SpecialProperties = new SpecialProperties()
        {
            AdminOnly = false,
            NoConfig = false
        };
        // The tree monster is the last block; a new piece added after it should keep the same
        // sequence, ending with this ShaderSwap call.
        Helper.ShaderSwap(BHP_TreeMonster.Prefab);
    }

    /// <summary>
    /// Creates the mod's items with ItemManager's Item class. Four of them get a crafting recipe
    /// here, and the rest are either a gathered resource or a product that only SetConversions
    /// below provides.
    /// </summary>
    private static void Items()
    {
        // BHP_OdinsHand is the item whose name every piece lists as its tool, so this block must
        // keep running for those tool strings to match a created item.
        var BHP_OdinsHand = new Item(_halloweenBundle, "BHP_OdinsHand");
        // ItemManager.CraftingTable is written in full because the file's CraftingTable alias
        // points at PieceManager's type. The 1 is the station level passed with the Workbench.
        BHP_OdinsHand.Crafting.Add(ItemManager.CraftingTable.Workbench, 1);
        // The first craft costs 2 BoneFragments and each upgrade costs 1, as set by the next line.
        // The trailing 0 is passed on every requirement in this method.
        BHP_OdinsHand.RequiredItems.Add("BoneFragments", 2, 0);
        BHP_OdinsHand.RequiredUpgradeItems.Add("BoneFragments", 1, 0);
        // Configurability.Recipe is set on each item that has a recipe in this method: this tool,
        // the bread dough, the uncooked pie and the wine base.
        BHP_OdinsHand.Configurable = Configurability.Recipe;
        
        // BHP_PumpkinDrop has no recipe here. It is consumed by pumpkin pieces and by the dough,
        // uncooked pie and wine base recipes below, and its Configurability is Stats.
        var BHP_PumpkinDrop = new Item(_halloweenBundle, "BHP_PumpkinDrop")
        {
            Configurable = Configurability.Stats
        };
        // This is the only ShaderSwap call in Items; the other items are created without passing
        // their prefabs to Helper.ShaderSwap.
        Helper.ShaderSwap(BHP_PumpkinDrop.Prefab);

        // BHP_PumpkinBread has no recipe in this class; its only source here is the oven
        // conversion from BHP_PumpkinBreadDough in SetConversions.
        var BHP_PumpkinBread = new Item(_halloweenBundle, "BHP_PumpkinBread")
        {
            Configurable = Configurability.Stats
        };
        
        // Worked chain: one Cauldron craft takes 4 BarleyFlour and 2 BHP_PumpkinDrop and yields 2
        // dough, and each dough becomes one bread in the oven. That makes each bread cost 2 flour
        // and 1 pumpkin.
        var BHP_PumpkinBreadDough = new Item(_halloweenBundle, "BHP_PumpkinBreadDough");
        BHP_PumpkinBreadDough.Crafting.Add(ItemManager.CraftingTable.Cauldron,1);
        BHP_PumpkinBreadDough.RequiredItems.Add("BarleyFlour", 4, 0);
        BHP_PumpkinBreadDough.RequiredItems.Add("BHP_PumpkinDrop", 2, 0);
        // CraftAmount is set only on this item in this class, so each craft yields two dough
        // instead of the single result the other recipes here leave unchanged.
        BHP_PumpkinBreadDough.CraftAmount = 2;
        BHP_PumpkinBreadDough.Configurable = Configurability.Recipe;
        
        // BHP_PumpkinPie, like the bread, has no recipe and is reached only through the oven
        // conversion from BHP_PumpkinPieUncooked.
        var BHP_PumpkinPie = new Item(_halloweenBundle, "BHP_PumpkinPie")
        {
            Configurable = Configurability.Stats
        };

        // One uncooked pie takes 4 BarleyFlour, 2 BHP_PumpkinDrop, 6 Raspberry and 6 Dandelion, 18
        // items in all. No CraftAmount is set, so one craft feeds one oven conversion.
        var BHP_PumpkinPieUncooked = new Item(_halloweenBundle, "BHP_PumpkinPieUncooked");
        BHP_PumpkinPieUncooked.Crafting.Add(ItemManager.CraftingTable.Cauldron,1);
        BHP_PumpkinPieUncooked.RequiredItems.Add("BarleyFlour", 4, 0);
        BHP_PumpkinPieUncooked.RequiredItems.Add("BHP_PumpkinDrop", 2, 0);
        BHP_PumpkinPieUncooked.RequiredItems.Add("Raspberry", 6, 0);
        BHP_PumpkinPieUncooked.RequiredItems.Add("Dandelion", 6, 0);
        BHP_PumpkinPieUncooked.Configurable = Configurability.Recipe;

        // The wine is the only item here set to Configurability.Disabled; it has no recipe and is
        // produced by the fermenter conversion in SetConversions.
        var BHP_PumpkinWine = new Item(_halloweenBundle, "BHP_PumpkinWine")
        {
            Configurable = Configurability.Disabled
        };
        
        // Worked chain: one base costs 12 BHP_PumpkinDrop and 24 Raspberry, and the fermenter
        // turns it into 2 wine, so each wine costs 6 pumpkins and 12 raspberries.
        var BHP_PumpkinWineBase = new Item(_halloweenBundle, "BHP_PumpkinWineBase");
        BHP_PumpkinWineBase.Crafting.Add(ItemManager.CraftingTable.Cauldron,1);
        BHP_PumpkinWineBase.RequiredItems.Add("BHP_PumpkinDrop", 12, 0);
        BHP_PumpkinWineBase.RequiredItems.Add("Raspberry", 24, 0);
        BHP_PumpkinWineBase.Configurable = Configurability.Recipe;
    }
    
    /// <summary>
    /// Registers effect and GUI prefabs from the bundle by name only. It creates no pieces or
    /// items, and nothing in this class attaches these prefabs to a piece.
    /// </summary>
    private static void Effects()
    {
        //Effects
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_sfx_build_hammer_default");
        // Each call is an independent registration, so their order does not matter here. Every
        // string must match a prefab name inside the bundle.
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_sfx_build_hammer_stone");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_sfx_build_hammer_wood");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_sfx_rock_destroyed");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_sfx_rock_hit");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_sfx_wood_destroyed");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_sfx_door_close");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_sfx_door_open");
        // These names carry the bhp_vfx prefix, while the earlier ones carry bhp_sfx; both kinds
        // go through the same RegisterPrefab call.
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_vfx_Place_stone_wall_2x1");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_vfx_Place_wood_wall_half");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_vfx_RockDestroyed");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_vfx_RockHit");
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "bhp_vfx_SawDust");
        
        //Gui
        PiecePrefabManager.RegisterPrefab(_halloweenBundle, "BHP_HalloweenPieceTable");
    }
    
    /// <summary>
    /// Appends one fermenter conversion and two oven conversions to the m_conversion lists of the
    /// vanilla fermenter and piece_oven prefabs taken from the given scene. Each call appends three
    /// new entries and does not look for ones already present. Every prefab name used here must
    /// resolve in the scene, since each GetPrefab result is used directly without a null check.
    /// </summary>
    public static void SetConversions(ZNetScene zNetScene)
    {
        // Nothing is changed when Helper.ZNetSceneAwake reports false; that check takes no
        // argument, so it does not look at the zNetScene passed in.
        if (!Helper.ZNetSceneAwake()) return;
        
        // Fermenter
        Fermenter fermenter = zNetScene.GetPrefab("fermenter").GetComponent<Fermenter>();

        // m_producedItems = 2 means one BHP_PumpkinWineBase becomes 2 BHP_PumpkinWine. Both ends
        // are read as ItemDrop components from their scene prefabs, so those prefabs must carry an
        // ItemDrop.
        fermenter.m_conversion.Add(new Fermenter.ItemConversion()
        {
            m_producedItems = 2,
            m_from = zNetScene.GetPrefab("BHP_PumpkinWineBase").GetComponent<ItemDrop>(),
            m_to = zNetScene.GetPrefab("BHP_PumpkinWine").GetComponent<ItemDrop>(),
        });
        
        //CookingStation
        CookingStation cookingStationOven = zNetScene.GetPrefab("piece_oven").GetComponent<CookingStation>();

        // The uncooked pie becomes a pie after a cook time of 50 seconds. The oven component is
        // fetched once above and reused for both entries.
        cookingStationOven.m_conversion.Add(new CookingStation.ItemConversion()
        {
            m_cookTime = 50f,
            m_from = zNetScene.GetPrefab("BHP_PumpkinPieUncooked").GetComponent<ItemDrop>(),
            m_to = zNetScene.GetPrefab("BHP_PumpkinPie").GetComponent<ItemDrop>(),
        });
        
        // The bread dough uses the same 50 second cook time. Since one Cauldron craft yields 2
        // dough, one craft feeds two of these conversions.
        cookingStationOven.m_conversion.Add(new CookingStation.ItemConversion()
        {
            m_cookTime = 50f,
            m_from = zNetScene.GetPrefab("BHP_PumpkinBreadDough").GetComponent<ItemDrop>(),
            m_to = zNetScene.GetPrefab("BHP_PumpkinBread").GetComponent<ItemDrop>(),
        });
    }
}
