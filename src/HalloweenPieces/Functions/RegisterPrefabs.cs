/*
 * Registers the Halloween building pieces and their sound, visual and table assets with the
 * networked scene, then gives each piece a workbench requirement and a resource cost and adds it
 * to the hammer. ToZNetScene and Effects need only ZNetScene. Recipes also needs ObjectDB, because
 * every ingredient is fetched with ObjectDB.GetItemPrefab, including the item named
 * BHP_PumpkinDrop, which must already be registered there. All three methods return silently when
 * their guard fails. All state is shared: the prefab references live in static PrefabSetup fields,
 * and both singletons are re-read through properties on every access. Each prefab that ToZNetScene
 * registers has a matching configuration method that Recipes calls.
 */
using UnityEngine;
using HalloweenPieces.Utils;

namespace HalloweenPieces.Functions;

/// <summary>
/// Static holder with no fields of its own: three public entry points, plus one private
/// configuration method for each piece, each called exactly once from Recipes.
/// </summary>
public static class RegisterPrefabs
{
    /// <summary>
    /// Expression-bodied property, so ZNetScene.instance is read again on every use. Methods called
    /// after the scene is replaced therefore see the current instance and never a cached one. If
    /// the instance is null when GetPrefab is called through it, that call throws.
    /// </summary>
    private static ZNetScene _zNetScene => ZNetScene.instance;
    /// <summary>
    /// Like _zNetScene, this re-reads ObjectDB.instance on each access instead of caching it. Every
    /// ingredient lookup in the configuration methods goes through it.
    /// </summary>
    private static ObjectDB _objectDB => ObjectDB.instance;

    /// <summary>
    /// Passes every piece prefab held in PrefabSetup to Helper.AddClonedObject, with the current
    /// ZNetScene and the flag true. The prefabs follow the same grouping that Recipes later uses:
    /// decorative pieces, then building pieces, then furniture.
    /// </summary>
    public static void ToZNetScene()
    {
        // Registration needs a live scene, so the whole batch is skipped when
        // Helper.ZNetSceneAwake() reports false; nothing is logged and nothing is partly added.
        if (!Helper.ZNetSceneAwake()) { return; }
        
        // Each call passes the same scene and flag. Adding a new piece means adding a line here
        // and a configuration method called from Recipes; otherwise the piece is configured
        // without being registered, or the reverse.
        Helper.AddClonedObject(_zNetScene, PrefabSetup._deadBush1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._deadBush2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._deadBush3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._deadTree1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._deadTree2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._deadTree3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._deadTree4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._deadTree5, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._deadTree6, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone5, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone6, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone7, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone8, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone9, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._graveStone10, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._hangingPumpkin1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._hangingPumpkin2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._hangingPumpkin3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._hangingPumpkin4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._hangingPumpkin5, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin5, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin6, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin7, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin8, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin9, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin10, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin11, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkin12, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkinTree1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkinTree2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkinTree3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkinTree4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkinTree5, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkinTree6, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._skull1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._skull2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._skull3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._skull4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._skull5, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._skull6, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._spokeBone1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._spokeBone2, true);
        // The tomb is a single prefab with no numbered variants, unlike the gravestones above it.
        Helper.AddClonedObject(_zNetScene, PrefabSetup._tomb, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._zombieHand1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._zombieHand2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._zombieHand3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._zombieHand4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._zombieHand5, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._cemeteryGate, true);
        // Odin's repair piece is registered alongside the Halloween pieces, but Recipes configures
        // it without a station or cost.
        Helper.AddClonedObject(_zNetScene, PrefabSetup._odinsRepair, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._fencePillar1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._fencePillar2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._fencePillar3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._fencePillar4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._fenceTile1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._fenceTile2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._fenceTile3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._fenceTile4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._bench1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._bench2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._candle1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._candle2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._coffin1, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._coffin2, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._coffin3, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._coffin4, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._doll, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._pumpkinMonster, true);
        Helper.AddClonedObject(_zNetScene, PrefabSetup._tombStoneCross, true);
        // The last registration; the list runs through the furniture group, whose last entry is
        // the tree monster.
        Helper.AddClonedObject(_zNetScene, PrefabSetup._treeMonster, true);
    }

    /// <summary>
    /// Loads the effect, sound and piece-table prefabs by name from PrefabSetup._halloweenBundle
    /// and registers each with ZNetScene. Asset names must match the bundle exactly, since
    /// LoadAsset&lt;GameObject&gt; looks an asset up by name within the bundle.
    /// </summary>
    public static void Effects()
    {
        // Same scene guard as ToZNetScene: without it the clone calls below would have no scene to
        // register into.
        if (!Helper.ZNetSceneAwake()){ return; }
        
        // Load and registration alternate in pairs, so each asset is registered as soon as it is
        // loaded. Eight sound prefabs come first: three hammer build sounds, then rock and wood
        // destruction and hit sounds, then door close and open.
        GameObject defaultHammer = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_sfx_build_hammer_default");
        Helper.AddClonedObject(_zNetScene, defaultHammer, true);
        GameObject stoneHammer = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_sfx_build_hammer_stone");
        Helper.AddClonedObject(_zNetScene, stoneHammer, true);
        GameObject woodHammer = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_sfx_build_hammer_wood");
        Helper.AddClonedObject(_zNetScene, woodHammer, true);
        GameObject rockDestroyed = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_sfx_rock_destroyed");
        Helper.AddClonedObject(_zNetScene, rockDestroyed, true);
        GameObject rockHit = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_sfx_rock_hit");
        Helper.AddClonedObject(_zNetScene, rockHit, true);
        GameObject woodDestroyed = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_sfx_wood_destroyed");
        Helper.AddClonedObject(_zNetScene, woodDestroyed, true);
        GameObject doorClose = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_sfx_door_close");
        Helper.AddClonedObject(_zNetScene, doorClose, true);
        GameObject doorOpen = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_sfx_door_open");
        Helper.AddClonedObject(_zNetScene, doorOpen, true);
        // The visual-effect prefabs start here: two placement effects, rock destroyed and hit
        // effects, then sawdust.
        GameObject placeStoneWall = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_vfx_Place_stone_wall_2x1");
        Helper.AddClonedObject(_zNetScene, placeStoneWall, true);
        GameObject placeWoodWall = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_vfx_Place_wood_wall_half");
        Helper.AddClonedObject(_zNetScene, placeWoodWall, true);
        GameObject rockDestroyedV = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_vfx_RockDestroyed");
        Helper.AddClonedObject(_zNetScene, rockDestroyedV, true);
        GameObject rockHitV = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_vfx_RockHit");
        Helper.AddClonedObject(_zNetScene, rockHitV, true);
        GameObject woodDust = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("bhp_vfx_SawDust");
        Helper.AddClonedObject(_zNetScene, woodDust, true);
        // The piece table prefab is also registered here. Every configuration method in this class
        // binds its piece to piece_workbench, not to this table.
        GameObject halloweenPieceTable = PrefabSetup._halloweenBundle.LoadAsset<GameObject>("BHP_HalloweenPieceTable");
        Helper.AddClonedObject(_zNetScene, halloweenPieceTable, true);
    }

    /// <summary>
    /// Configures every Halloween piece in one pass. Each call sets the station and the resource
    /// cost on the prefab's Piece component and then adds it to the hammer. Calls run strictly in
    /// sequence, so an exception in one method leaves every later piece unconfigured.
    /// </summary>
    public static void Recipes()
    {
        // The ingredient lookups all go through ObjectDB, so the pass stops here before touching
        // any piece when it is not ready.
        if (!Helper.ObjectDBAwake()) { return; }

        // Checked second because nearly every method also looks up piece_workbench through
        // ZNetScene. Both guards must pass before anything runs.
        if (!Helper.ZNetSceneAwake()) { return; }

        //All
        OdinsRepair();
        
        //Decorative
        DeadBush1();
        // The decorative group that starts here runs from the bushes through the zombie hands; the
        // individual methods hold the costs.
        DeadBush2();
        DeadBush3();
        DeadTree1();
        DeadTree2();
        DeadTree3();
        DeadTree4();
        DeadTree5();
        DeadTree6();
        GraveStone1();
        GraveStone2();
        GraveStone3();
        GraveStone4();
        GraveStone5();
        GraveStone6();
        GraveStone7();
        GraveStone8();
        GraveStone9();
        GraveStone10();
        HangingPumpkin1();
        HangingPumpkin2();
        HangingPumpkin3();
        HangingPumpkin4();
        HangingPumpkin5();
        Pumpkin1();
        Pumpkin2();
        Pumpkin3();
        Pumpkin4();
        Pumpkin5();
        Pumpkin6();
        Pumpkin7();
        Pumpkin8();
        Pumpkin9();
        Pumpkin10();
        Pumpkin11();
        Pumpkin12();
        PumpkinTree1();
        PumpkinTree2();
        PumpkinTree3();
        PumpkinTree4();
        PumpkinTree5();
        PumpkinTree6();
        Skull1();
        Skull2();
        Skull3();
        Skull4();
        Skull5();
        Skull6();
        SpokeBone1();
        SpokeBone2();
        Tomb();
        ZombieHand1();
        ZombieHand2();
        ZombieHand3();
        ZombieHand4();
        ZombieHand5();
        
        //Building
        CemeteryGate();
        // The building group: the cemetery gate on the line above, then four fence pillars and
        // four fence tiles, all paid for in Wood.
        FencePillar1();
        FencePillar2();
        FencePillar3();
        FencePillar4();
        FenceTile1();
        FenceTile2();
        FenceTile3();
        FenceTile4();
        
        //Furniture
        Bench1();
        // The furniture group, which starts with the first bench on the line above. It is the only
        // group that mixes in Iron, Honey, Resin and DeerHide.
        Bench2();
        Candle1();
        Candle2();
        Coffin1();
        Coffin2();
        Coffin3();
        Coffin4();
        Doll();
        PumpkinMonster();
        TombStoneCross();
        TreeMonster();
    }

    /// <summary>
    /// Configures the first dead bush in four steps: read its Piece component, bind piece_workbench
    /// as its station, replace its requirements with a single entry of 2 Wood, and pass the prefab
    /// to Helper.AddToHammer. Every configuration method below follows the same four steps and
    /// differs only in prefab and cost.
    /// </summary>
    private static void DeadBush1()
    {
        // The edits go to the Piece component on the PrefabSetup._deadBush1 object itself; this
        // method makes no copy.
        Piece piece = PrefabSetup._deadBush1.GetComponent<Piece>();
        // Resolving the station through ZNetScene is why Recipes checks the scene guard. There is
        // no null check in this chain: if GetPrefab yields null, GetComponent throws; if the
        // prefab has no CraftingStation, null is stored.
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        // The array is replaced as a whole, so any requirements already on the prefab are
        // discarded. m_extraAmountOnlyOneIngredient and m_amountPerLevel are zero in every entry
        // in this class, which leaves m_amount as the only quantity that changes.
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        // The hammer registration comes after the station and cost are set, so the piece is handed
        // over already configured.
        Helper.AddToHammer(_objectDB, PrefabSetup._deadBush1, true);
    }
    
    /// <summary>
    /// Second dead bush: same cost as the first, 2 Wood at the workbench.
    /// </summary>
    private static void DeadBush2()
    {
        Piece piece = PrefabSetup._deadBush2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        // Passed to the hammer with the same flag value, true, as every other piece.
        Helper.AddToHammer(_objectDB, PrefabSetup._deadBush2, true);
    }
    
    /// <summary>
    /// Third dead bush: also 2 Wood, so all three bushes cost the same and any one of them can be
    /// changed on its own.
    /// </summary>
    private static void DeadBush3()
    {
        Piece piece = PrefabSetup._deadBush3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._deadBush3, true);
    }
    
    /// <summary>
    /// First dead tree: 12 Wood at the workbench, six times a bush's 2 Wood.
    /// </summary>
    private static void DeadTree1()
    {
        Piece piece = PrefabSetup._deadTree1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        // A single Wood requirement of 12; if the item lookup yields null, the GetComponent call
        // on it throws before the array is assigned.
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._deadTree1, true);
    }
    
    /// <summary>
    /// Second dead tree: 12 Wood, identical to the first.
    /// </summary>
    private static void DeadTree2()
    {
        Piece piece = PrefabSetup._deadTree2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._deadTree2, true);
    }
    
    /// <summary>
    /// Third dead tree: 12 Wood.
    /// </summary>
    private static void DeadTree3()
    {
        Piece piece = PrefabSetup._deadTree3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._deadTree3, true);
    }
    
    /// <summary>
    /// Fourth dead tree: 12 Wood.
    /// </summary>
    private static void DeadTree4()
    {
        Piece piece = PrefabSetup._deadTree4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._deadTree4, true);
    }
    
    /// <summary>
    /// Fifth dead tree: 12 Wood.
    /// </summary>
    private static void DeadTree5()
    {
        Piece piece = PrefabSetup._deadTree5.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._deadTree5, true);
    }
    
    /// <summary>
    /// Sixth and last dead tree: 12 Wood, so the six trees together take 72 Wood to build once
    /// each.
    /// </summary>
    private static void DeadTree6()
    {
        Piece piece = PrefabSetup._deadTree6.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._deadTree6, true);
    }
    
    /// <summary>
    /// First gravestone: 12 Stone at the workbench. The gravestones mirror the dead trees, costing
    /// 12 of a single material.
    /// </summary>
    private static void GraveStone1()
    {
        Piece piece = PrefabSetup._graveStone1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        // Stone is the only requirement; its lookup goes through ObjectDB.GetItemPrefab("Stone")
        // in the same way as Wood.
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone1, true);
    }
    
    /// <summary>
    /// Second gravestone: 12 Stone.
    /// </summary>
    private static void GraveStone2()
    {
        Piece piece = PrefabSetup._graveStone2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone2, true);
    }
    
    /// <summary>
    /// Third gravestone: 12 Stone.
    /// </summary>
    private static void GraveStone3()
    {
        Piece piece = PrefabSetup._graveStone3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone3, true);
    }
    
    /// <summary>
    /// Fourth gravestone: 12 Stone.
    /// </summary>
    private static void GraveStone4()
    {
        Piece piece = PrefabSetup._graveStone4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone4, true);
    }
    
    /// <summary>
    /// Fifth gravestone: 12 Stone.
    /// </summary>
    private static void GraveStone5()
    {
        Piece piece = PrefabSetup._graveStone5.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone5, true);
    }
    
    /// <summary>
    /// Sixth gravestone: 12 Stone.
    /// </summary>
    private static void GraveStone6()
    {
        Piece piece = PrefabSetup._graveStone6.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone6, true);
    }
    
    /// <summary>
    /// Seventh gravestone: 12 Stone.
    /// </summary>
    private static void GraveStone7()
    {
        Piece piece = PrefabSetup._graveStone7.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone7, true);
    }
    
    /// <summary>
    /// Eighth gravestone: 12 Stone.
    /// </summary>
    private static void GraveStone8()
    {
        Piece piece = PrefabSetup._graveStone8.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone8, true);
    }
    
    /// <summary>
    /// Ninth gravestone: 12 Stone.
    /// </summary>
    private static void GraveStone9()
    {
        Piece piece = PrefabSetup._graveStone9.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone9, true);
    }
    
    /// <summary>
    /// Tenth gravestone: 12 Stone, so all ten together take 120 Stone.
    /// </summary>
    private static void GraveStone10()
    {
        Piece piece = PrefabSetup._graveStone10.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._graveStone10, true);
    }
    
    /// <summary>
    /// First hanging pumpkin: 1 BHP_PumpkinDrop at the workbench. This is the first method that
    /// uses the pumpkin item, so it needs that item to be findable through ObjectDB when Recipes
    /// runs.
    /// </summary>
    private static void HangingPumpkin1()
    {
        Piece piece = PrefabSetup._hangingPumpkin1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        // The ingredient is found by the name BHP_PumpkinDrop, not by a stored reference. Renaming
        // that item breaks every pumpkin method at this lookup.
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._hangingPumpkin1, true);
    }
    
    /// <summary>
    /// Second hanging pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void HangingPumpkin2()
    {
        Piece piece = PrefabSetup._hangingPumpkin2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._hangingPumpkin2, true);
    }
    
    /// <summary>
    /// Third hanging pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void HangingPumpkin3()
    {
        Piece piece = PrefabSetup._hangingPumpkin3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._hangingPumpkin3, true);
    }
    
    /// <summary>
    /// Fourth hanging pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void HangingPumpkin4()
    {
        Piece piece = PrefabSetup._hangingPumpkin4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._hangingPumpkin4, true);
    }
    
    /// <summary>
    /// Fifth hanging pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void HangingPumpkin5()
    {
        Piece piece = PrefabSetup._hangingPumpkin5.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._hangingPumpkin5, true);
    }
    
    /// <summary>
    /// First standing pumpkin: 1 BHP_PumpkinDrop, the same single-item cost as the hanging ones.
    /// </summary>
    private static void Pumpkin1()
    {
        Piece piece = PrefabSetup._pumpkin1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin1, true);
    }
    
    /// <summary>
    /// Second pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin2()
    {
        Piece piece = PrefabSetup._pumpkin2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin2, true);
    }
    
    /// <summary>
    /// Third pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin3()
    {
        Piece piece = PrefabSetup._pumpkin3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin3, true);
    }
    
    /// <summary>
    /// Fourth pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin4()
    {
        Piece piece = PrefabSetup._pumpkin4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin4, true);
    }
    
    /// <summary>
    /// Fifth pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin5()
    {
        Piece piece = PrefabSetup._pumpkin5.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin5, true);
    }
    
    /// <summary>
    /// Sixth pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin6()
    {
        Piece piece = PrefabSetup._pumpkin6.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin6, true);
    }
    
    /// <summary>
    /// Seventh pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin7()
    {
        Piece piece = PrefabSetup._pumpkin7.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin7, true);
    }
    
    /// <summary>
    /// Eighth pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin8()
    {
        Piece piece = PrefabSetup._pumpkin8.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin8, true);
    }
    
    /// <summary>
    /// Ninth pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin9()
    {
        Piece piece = PrefabSetup._pumpkin9.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin9, true);
    }
    
    /// <summary>
    /// Tenth pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin10()
    {
        Piece piece = PrefabSetup._pumpkin10.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin10, true);
    }
    
    /// <summary>
    /// Eleventh pumpkin: 1 BHP_PumpkinDrop.
    /// </summary>
    private static void Pumpkin11()
    {
        Piece piece = PrefabSetup._pumpkin11.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin11, true);
    }

    /// <summary>
    /// Twelfth pumpkin: 1 BHP_PumpkinDrop. Building each of the twelve pumpkins once takes 12
    /// pumpkin items.
    /// </summary>
    private static void Pumpkin12()
    {
        Piece piece = PrefabSetup._pumpkin12.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkin12, true);
    }

    /// <summary>
    /// First pumpkin tree: the first two-ingredient cost, 12 Wood plus 3 BHP_PumpkinDrop. The Wood
    /// matches a dead tree; the pumpkin count differs from tree to tree.
    /// </summary>
    private static void PumpkinTree1()
    {
        Piece piece = PrefabSetup._pumpkinTree1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        // Entry order puts Wood first and the pumpkin item second. Both entries carry m_amount
        // only, so the total here is 12 Wood and 3 pumpkins.
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 3, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkinTree1, true);
    }
    
    /// <summary>
    /// Second pumpkin tree: 12 Wood plus 2 BHP_PumpkinDrop, one pumpkin fewer than the first.
    /// </summary>
    private static void PumpkinTree2()
    {
        Piece piece = PrefabSetup._pumpkinTree2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkinTree2, true);
    }
    
    /// <summary>
    /// Third pumpkin tree: 12 Wood plus 4 BHP_PumpkinDrop.
    /// </summary>
    private static void PumpkinTree3()
    {
        Piece piece = PrefabSetup._pumpkinTree3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 4, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkinTree3, true);
    }
    
    /// <summary>
    /// Fourth pumpkin tree: 12 Wood plus 2 BHP_PumpkinDrop, the same as the second.
    /// </summary>
    private static void PumpkinTree4()
    {
        Piece piece = PrefabSetup._pumpkinTree4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkinTree4, true);
    }
    
    /// <summary>
    /// Fifth pumpkin tree: 12 Wood plus 2 BHP_PumpkinDrop.
    /// </summary>
    private static void PumpkinTree5()
    {
        Piece piece = PrefabSetup._pumpkinTree5.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkinTree5, true);
    }
    
    /// <summary>
    /// Sixth pumpkin tree: 12 Wood plus 5 BHP_PumpkinDrop, the most pumpkins of any tree. Across
    /// all six trees the totals are 72 Wood and 3+2+4+2+2+5 = 18 pumpkins.
    /// </summary>
    private static void PumpkinTree6()
    {
        Piece piece = PrefabSetup._pumpkinTree6.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 5, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkinTree6, true);
    }
    
    /// <summary>
    /// First skull: 1 TrophySkeleton plus 2 BoneFragments at the workbench.
    /// </summary>
    private static void Skull1()
    {
        Piece piece = PrefabSetup._skull1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        // Two item lookups run here, one for each entry; if either yields null, the array is never
        // assigned and the hammer call is skipped.
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("TrophySkeleton").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._skull1, true);
    }
    
    /// <summary>
    /// Second skull: only 1 TrophySkeleton, the one skull without BoneFragments.
    /// </summary>
    private static void Skull2()
    {
        Piece piece = PrefabSetup._skull2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("TrophySkeleton").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._skull2, true);
    }
    
    /// <summary>
    /// Third skull: 1 TrophySkeleton plus 2 BoneFragments, the same as the first.
    /// </summary>
    private static void Skull3()
    {
        Piece piece = PrefabSetup._skull3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("TrophySkeleton").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._skull3, true);
    }
    
    /// <summary>
    /// Fourth skull: 2 TrophySkeleton plus 4 BoneFragments, double the first skull's cost.
    /// </summary>
    private static void Skull4()
    {
        Piece piece = PrefabSetup._skull4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("TrophySkeleton").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 4, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._skull4, true);
    }
    
    /// <summary>
    /// Fifth skull: 2 TrophySkeleton plus 4 BoneFragments.
    /// </summary>
    private static void Skull5()
    {
        Piece piece = PrefabSetup._skull5.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("TrophySkeleton").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 4, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._skull5, true);
    }
    
    /// <summary>
    /// Sixth skull: 2 TrophySkeleton plus 4 BoneFragments. The six skulls together need 1+1+1+2+2+2
    /// = 9 TrophySkeleton and 2+0+2+4+4+4 = 16 BoneFragments.
    /// </summary>
    private static void Skull6()
    {
        Piece piece = PrefabSetup._skull6.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("TrophySkeleton").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 4, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._skull6, true);
    }
    
    /// <summary>
    /// First spoke bone: 1 BoneFragments, the cheapest bone piece.
    /// </summary>
    private static void SpokeBone1()
    {
        Piece piece = PrefabSetup._spokeBone1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._spokeBone1, true);
    }
    
    /// <summary>
    /// Second spoke bone: 1 BoneFragments, the same as the first.
    /// </summary>
    private static void SpokeBone2()
    {
        Piece piece = PrefabSetup._spokeBone2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._spokeBone2, true);
    }
    
    /// <summary>
    /// Tomb: 24 Stone, twice a single gravestone's 12.
    /// </summary>
    private static void Tomb()
    {
        Piece piece = PrefabSetup._tomb.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        // A single Stone entry whose m_amount is the largest Stone cost in this class.
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 24, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._tomb, true);
    }
    
    /// <summary>
    /// First zombie hand: 2 Stone plus 2 BoneFragments.
    /// </summary>
    private static void ZombieHand1()
    {
        Piece piece = PrefabSetup._zombieHand1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._zombieHand1, true);
    }
    
    /// <summary>
    /// Second zombie hand: 2 Stone plus 2 BoneFragments.
    /// </summary>
    private static void ZombieHand2()
    {
        Piece piece = PrefabSetup._zombieHand2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._zombieHand2, true);
    }
    
    /// <summary>
    /// Third zombie hand: 2 Stone plus 2 BoneFragments.
    /// </summary>
    private static void ZombieHand3()
    {
        Piece piece = PrefabSetup._zombieHand3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._zombieHand3, true);
    }
    
    /// <summary>
    /// Fourth zombie hand: 2 Stone plus 2 BoneFragments.
    /// </summary>
    private static void ZombieHand4()
    {
        Piece piece = PrefabSetup._zombieHand4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._zombieHand4, true);
    }
    
    /// <summary>
    /// Fifth zombie hand: 2 Stone plus 2 BoneFragments. This is the last decorative piece that
    /// Recipes configures.
    /// </summary>
    private static void ZombieHand5()
    {
        Piece piece = PrefabSetup._zombieHand5.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("BoneFragments").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._zombieHand5, true);
    }

    /// <summary>
    /// The one piece configured without the workbench or any ingredients. It makes no ZNetScene or
    /// ObjectDB lookups of its own, so it cannot throw on a missing prefab name. Recipes calls it
    /// before any other piece.
    /// </summary>
    private static void OdinsRepair()
    {
        Piece piece = PrefabSetup._odinsRepair.GetComponent<Piece>();
        // Assigning null means no crafting station is set by this code, unlike every other piece
        // here.
        piece.m_craftingStation = null;
        // An empty requirements array rather than null; Array.Empty returns a shared zero-length
        // instance, so nothing is allocated.
        piece.m_resources = System.Array.Empty<Piece.Requirement>();
        // Added to the hammer with the same flag as every costed piece.
        Helper.AddToHammer(_objectDB, PrefabSetup._odinsRepair, true);
    }
    
    /// <summary>
    /// Cemetery gate: 12 Wood at the workbench. It is the only building piece that costs more than
    /// 2 Wood.
    /// </summary>
    private static void CemeteryGate()
    {
        Piece piece = PrefabSetup._cemeteryGate.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._cemeteryGate, true);
    }
    
    /// <summary>
    /// First fence pillar: 2 Wood, the same as a dead bush.
    /// </summary>
    private static void FencePillar1()
    {
        Piece piece = PrefabSetup._fencePillar1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._fencePillar1, true);
    }
    
    /// <summary>
    /// Second fence pillar: 2 Wood.
    /// </summary>
    private static void FencePillar2()
    {
        Piece piece = PrefabSetup._fencePillar2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._fencePillar2, true);
    }
    
    /// <summary>
    /// Third fence pillar: 2 Wood.
    /// </summary>
    private static void FencePillar3()
    {
        Piece piece = PrefabSetup._fencePillar3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._fencePillar3, true);
    }
    
    /// <summary>
    /// Fourth fence pillar: 2 Wood.
    /// </summary>
    private static void FencePillar4()
    {
        Piece piece = PrefabSetup._fencePillar4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._fencePillar4, true);
    }
    
    /// <summary>
    /// First fence tile: 2 Wood, matching the pillars.
    /// </summary>
    private static void FenceTile1()
    {
        Piece piece = PrefabSetup._fenceTile1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._fenceTile1, true);
    }
    
    /// <summary>
    /// Second fence tile: 2 Wood.
    /// </summary>
    private static void FenceTile2()
    {
        Piece piece = PrefabSetup._fenceTile2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._fenceTile2, true);
    }
    
    /// <summary>
    /// Third fence tile: 2 Wood.
    /// </summary>
    private static void FenceTile3()
    {
        Piece piece = PrefabSetup._fenceTile3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._fenceTile3, true);
    }
    
    /// <summary>
    /// Fourth fence tile: 2 Wood. A full set of four pillars and four tiles costs 16 Wood.
    /// </summary>
    private static void FenceTile4()
    {
        Piece piece = PrefabSetup._fenceTile4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._fenceTile4, true);
    }
    
    /// <summary>
    /// First bench: 8 Wood plus 4 Iron. Iron appears in no cost except the two benches.
    /// </summary>
    private static void Bench1()
    {
        Piece piece = PrefabSetup._bench1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        // Wood is listed before Iron. Both lookups must succeed for the array to be assigned.
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 8, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("Iron").GetComponent<ItemDrop>(),
                m_amount = 4, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._bench1, true);
    }
    
    /// <summary>
    /// Second bench: 4 Wood plus 2 Iron, exactly half of the first bench's cost.
    /// </summary>
    private static void Bench2()
    {
        Piece piece = PrefabSetup._bench2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 4, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("Iron").GetComponent<ItemDrop>(),
                m_amount = 2, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._bench2, true);
    }
    
    /// <summary>
    /// First candle: 1 Honey plus 1 Resin at the workbench.
    /// </summary>
    private static void Candle1()
    {
        Piece piece = PrefabSetup._candle1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        // Two distinct ingredients at 1 each; this is the only cost here that uses Honey or Resin.
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Honey").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("Resin").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._candle1, true);
    }
    
    /// <summary>
    /// Second candle: 1 Honey plus 1 Resin, identical to the first.
    /// </summary>
    private static void Candle2()
    {
        Piece piece = PrefabSetup._candle2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Honey").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true },
            new (){ m_resItem = _objectDB.GetItemPrefab("Resin").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._candle2, true);
    }
    
    /// <summary>
    /// First coffin: 22 Wood, the largest Wood cost in this class.
    /// </summary>
    private static void Coffin1()
    {
        Piece piece = PrefabSetup._coffin1.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 22, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._coffin1, true);
    }
    
    /// <summary>
    /// Second coffin: 22 Wood.
    /// </summary>
    private static void Coffin2()
    {
        Piece piece = PrefabSetup._coffin2.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 22, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._coffin2, true);
    }
    
    /// <summary>
    /// Third coffin: 22 Wood.
    /// </summary>
    private static void Coffin3()
    {
        Piece piece = PrefabSetup._coffin3.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 22, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._coffin3, true);
    }
    
    /// <summary>
    /// Fourth coffin: 22 Wood, so the four coffins total 88 Wood.
    /// </summary>
    private static void Coffin4()
    {
        Piece piece = PrefabSetup._coffin4.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 22, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._coffin4, true);
    }
    
    /// <summary>
    /// Doll: 12 DeerHide at the workbench, the only DeerHide cost here.
    /// </summary>
    private static void Doll()
    {
        Piece piece = PrefabSetup._doll.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("DeerHide").GetComponent<ItemDrop>(),
                m_amount = 12, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._doll, true);
    }
    
    /// <summary>
    /// Pumpkin monster: 1 BHP_PumpkinDrop. It is grouped with furniture but costs the same as a
    /// single decorative pumpkin.
    /// </summary>
    private static void PumpkinMonster()
    {
        Piece piece = PrefabSetup._pumpkinMonster.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("BHP_PumpkinDrop").GetComponent<ItemDrop>(),
                m_amount = 1, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._pumpkinMonster, true);
    }
    
    /// <summary>
    /// Tombstone cross: 14 Stone, 2 more than a gravestone and 10 fewer than the tomb.
    /// </summary>
    private static void TombStoneCross()
    {
        Piece piece = PrefabSetup._tombStoneCross.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Stone").GetComponent<ItemDrop>(),
                m_amount = 14, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        Helper.AddToHammer(_objectDB, PrefabSetup._tombStoneCross, true);
    }
    
    /// <summary>
    /// Tree monster: 8 Wood, fewer than a 12-Wood dead tree. It is the last method Recipes calls.
    /// </summary>
    private static void TreeMonster()
    {
        Piece piece = PrefabSetup._treeMonster.GetComponent<Piece>();
        piece.m_craftingStation = _zNetScene.GetPrefab("piece_workbench").GetComponent<CraftingStation>();
        piece.m_resources = new Piece.Requirement[]
        {
            new (){ m_resItem = _objectDB.GetItemPrefab("Wood").GetComponent<ItemDrop>(),
                m_amount = 8, m_extraAmountOnlyOneIngredient = 0, m_amountPerLevel = 0, m_recover = true }
        };
        // The final hammer registration of the pass; once it returns, Recipes is done.
        Helper.AddToHammer(_objectDB, PrefabSetup._treeMonster, true);
    }
}
