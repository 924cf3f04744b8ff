/*
 * Loads the Halloween asset bundle, pulls each building prefab from it into a public static field,
 * and registers the craftable items and their recipes through ItemManager. Init must run first. It
 * assigns _halloweenBundle, which SetupItems passes to every Item it creates, and it fills the
 * GameObject fields, which are null until then. Nearly every prefab goes through Helper.ShaderSwap
 * right after loading, so its materials point at the game's own shaders of the same name.
 * SetupItems names recipe ingredients by prefab string, including "BHP_PumpkinDrop", an item it
 * creates itself.
 */
using HalloweenPieces.Utils;
using static ItemManager.CraftingTable;
using ItemManager;
using UnityEngine;

namespace HalloweenPieces.Functions
{
    /// <summary>
    /// Every member is static, so the process holds one shared set of prefab references. In this
    /// class only Init writes the GameObject fields, and reading one before Init has run gives
    /// null.
    /// </summary>
    public static class PrefabSetup
    {
        /// <summary>
        /// Shared by Init and SetupItems and assigned only at the top of Init; calling SetupItems
        /// first would hand a null bundle to each Item constructor.
        /// </summary>
        public static AssetBundle _halloweenBundle;

        /// <summary>
        /// Init fills each field from the bundle asset named after it with a BHP_ prefix and a
        /// capital first letter, for example _deadBush1 from "BHP_DeadBush1" and _graveStone10 from
        /// "BHP_GraveStone10".
        /// </summary>
        public static GameObject _deadBush1;
        public static GameObject _deadBush2;
        public static GameObject _deadBush3;

        public static GameObject _deadTree1;
        public static GameObject _deadTree2;
        public static GameObject _deadTree3;
        public static GameObject _deadTree4;
        public static GameObject _deadTree5;
        public static GameObject _deadTree6;

        /// <summary>
        /// Ten gravestones numbered 1 to 10. Nothing loops over these fields, so adding an eleventh
        /// needs a new field here plus its own LoadAsset and ShaderSwap pair in Init.
        /// </summary>
        public static GameObject _graveStone1;
        public static GameObject _graveStone2;
        public static GameObject _graveStone3;
        public static GameObject _graveStone4;
        public static GameObject _graveStone5;
        public static GameObject _graveStone6;
        public static GameObject _graveStone7;
        public static GameObject _graveStone8;
        public static GameObject _graveStone9;
        public static GameObject _graveStone10;

        public static GameObject _hangingPumpkin1;
        public static GameObject _hangingPumpkin2;
        public static GameObject _hangingPumpkin3;
        public static GameObject _hangingPumpkin4;
        public static GameObject _hangingPumpkin5;

        public static GameObject _pumpkin1;
        public static GameObject _pumpkin2;
        public static GameObject _pumpkin3;
        public static GameObject _pumpkin4;
        public static GameObject _pumpkin5;
        public static GameObject _pumpkin6;
        public static GameObject _pumpkin7;
        public static GameObject _pumpkin8;
        public static GameObject _pumpkin9;
        public static GameObject _pumpkin10;
        public static GameObject _pumpkin11;
        public static GameObject _pumpkin12;

        public static GameObject _pumpkinTree1;
        public static GameObject _pumpkinTree2;
        public static GameObject _pumpkinTree3;
        public static GameObject _pumpkinTree4;
        public static GameObject _pumpkinTree5;
        public static GameObject _pumpkinTree6;

        public static GameObject _skull1;
        public static GameObject _skull2;
        public static GameObject _skull3;
        public static GameObject _skull4;
        public static GameObject _skull5;
        public static GameObject _skull6;

        public static GameObject _spokeBone1;
        public static GameObject _spokeBone2;

        /// <summary>
        /// A single prefab without a number suffix, loaded from "BHP_Tomb".
        /// </summary>
        public static GameObject _tomb;

        public static GameObject _zombieHand1;
        public static GameObject _zombieHand2;
        public static GameObject _zombieHand3;
        public static GameObject _zombieHand4;
        public static GameObject _zombieHand5;

        public static GameObject _cemeteryGate;
        public static GameObject _odinsRepair;
        
        /// <summary>
        /// Four pillars and four tiles, loaded from BHP_FencePillar1 to 4 and BHP_FenceTile1 to 4.
        /// </summary>
        public static GameObject _fencePillar1;
        public static GameObject _fencePillar2;
        public static GameObject _fencePillar3;
        public static GameObject _fencePillar4;
        public static GameObject _fenceTile1;
        public static GameObject _fenceTile2;
        public static GameObject _fenceTile3;
        public static GameObject _fenceTile4;
        
        public static GameObject _bench1;
        public static GameObject _bench2;
        public static GameObject _candle1;
        public static GameObject _candle2;

        public static GameObject _coffin1;
        public static GameObject _coffin2;
        public static GameObject _coffin3;
        public static GameObject _coffin4;

        public static GameObject _doll;
        
        /// <summary>
        /// Loaded last in Init. The loads do not depend on each other, only on the bundle being
        /// registered first.
        /// </summary>
        public static GameObject _pumpkinMonster;
        public static GameObject _tombStoneCross;
        public static GameObject _treeMonster;

        /// <summary>
        /// Runs each asset through the same two steps, load then ShaderSwap. If a name is absent
        /// from the bundle, LoadAsset returns null and the following ShaderSwap call throws on it,
        /// so Init stops at that point and every field after it stays null.
        /// </summary>
        public static void Init()
        {
            
            // Must come before any LoadAsset. PrefabManager registers the bundle named by the
            // first argument, with "assets" as the folder argument, and returns it for the loads
            // below.
            _halloweenBundle = PrefabManager.RegisterAssetBundle("halloweenbundle", "assets");
            
            // ShaderSwap edits the prefab's shared materials, so instances later made from the
            // prefab carry the game shaders without a pass of their own. Skipping the call leaves
            // the materials on the shaders they were loaded with.
            _deadBush1 = _halloweenBundle.LoadAsset<GameObject>("BHP_DeadBush1");
            Helper.ShaderSwap(_deadBush1);
            _deadBush2 = _halloweenBundle.LoadAsset<GameObject>("BHP_DeadBush2");
            Helper.ShaderSwap(_deadBush2);
            _deadBush3 = _halloweenBundle.LoadAsset<GameObject>("BHP_DeadBush3");
            Helper.ShaderSwap(_deadBush3);

            _deadTree1 = _halloweenBundle.LoadAsset<GameObject>("BHP_DeadTree1");
            Helper.ShaderSwap(_deadTree1);
            _deadTree2 = _halloweenBundle.LoadAsset<GameObject>("BHP_DeadTree2");
            Helper.ShaderSwap(_deadTree2);
            _deadTree3 = _halloweenBundle.LoadAsset<GameObject>("BHP_DeadTree3");
            Helper.ShaderSwap(_deadTree3);
            _deadTree4 = _halloweenBundle.LoadAsset<GameObject>("BHP_DeadTree4");
            Helper.ShaderSwap(_deadTree4);
            _deadTree5 = _halloweenBundle.LoadAsset<GameObject>("BHP_DeadTree5");
            Helper.ShaderSwap(_deadTree5);
            _deadTree6 = _halloweenBundle.LoadAsset<GameObject>("BHP_DeadTree6");
            Helper.ShaderSwap(_deadTree6);

            _graveStone1 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone1");
            Helper.ShaderSwap(_graveStone1);
            _graveStone2 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone2");
            Helper.ShaderSwap(_graveStone2);
            _graveStone3 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone3");
            Helper.ShaderSwap(_graveStone3);
            _graveStone4 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone4");
            Helper.ShaderSwap(_graveStone4);
            _graveStone5 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone5");
            Helper.ShaderSwap(_graveStone5);
            _graveStone6 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone6");
            Helper.ShaderSwap(_graveStone6);
            _graveStone7 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone7");
            Helper.ShaderSwap(_graveStone7);
            _graveStone8 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone8");
            Helper.ShaderSwap(_graveStone8);
            _graveStone9 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone9");
            Helper.ShaderSwap(_graveStone9);
            _graveStone10 = _halloweenBundle.LoadAsset<GameObject>("BHP_GraveStone10");
            Helper.ShaderSwap(_graveStone10);

            // Five hanging pumpkins, BHP_HangingPumpkin1 to 5. Like every group here, each is its
            // own field, and the loaded prefabs are not collected in any list.
            _hangingPumpkin1 = _halloweenBundle.LoadAsset<GameObject>("BHP_HangingPumpkin1");
            Helper.ShaderSwap(_hangingPumpkin1);
            _hangingPumpkin2 = _halloweenBundle.LoadAsset<GameObject>("BHP_HangingPumpkin2");
            Helper.ShaderSwap(_hangingPumpkin2);
            _hangingPumpkin3 = _halloweenBundle.LoadAsset<GameObject>("BHP_HangingPumpkin3");
            Helper.ShaderSwap(_hangingPumpkin3);
            _hangingPumpkin4 = _halloweenBundle.LoadAsset<GameObject>("BHP_HangingPumpkin4");
            Helper.ShaderSwap(_hangingPumpkin4);
            _hangingPumpkin5 = _halloweenBundle.LoadAsset<GameObject>("BHP_HangingPumpkin5");
            Helper.ShaderSwap(_hangingPumpkin5);

            _pumpkin1 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin1");
            Helper.ShaderSwap(_pumpkin1);
            _pumpkin2 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin2");
            Helper.ShaderSwap(_pumpkin2);
            _pumpkin3 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin3");
            Helper.ShaderSwap(_pumpkin3);
            _pumpkin4 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin4");
            Helper.ShaderSwap(_pumpkin4);
            _pumpkin5 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin5");
            Helper.ShaderSwap(_pumpkin5);
            _pumpkin6 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin6");
            Helper.ShaderSwap(_pumpkin6);
            _pumpkin7 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin7");
            Helper.ShaderSwap(_pumpkin7);
            _pumpkin8 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin8");
            Helper.ShaderSwap(_pumpkin8);
            _pumpkin9 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin9");
            Helper.ShaderSwap(_pumpkin9);
            _pumpkin10 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin10");
            Helper.ShaderSwap(_pumpkin10);
            _pumpkin11 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin11");
            Helper.ShaderSwap(_pumpkin11);
            _pumpkin12 = _halloweenBundle.LoadAsset<GameObject>("BHP_Pumpkin12");
            Helper.ShaderSwap(_pumpkin12);

            _pumpkinTree1 = _halloweenBundle.LoadAsset<GameObject>("BHP_PumpkinTree1");
            Helper.ShaderSwap(_pumpkinTree1);
            _pumpkinTree2 = _halloweenBundle.LoadAsset<GameObject>("BHP_PumpkinTree2");
            Helper.ShaderSwap(_pumpkinTree2);
            _pumpkinTree3 = _halloweenBundle.LoadAsset<GameObject>("BHP_PumpkinTree3");
            Helper.ShaderSwap(_pumpkinTree3);
            _pumpkinTree4 = _halloweenBundle.LoadAsset<GameObject>("BHP_PumpkinTree4");
            Helper.ShaderSwap(_pumpkinTree4);
            _pumpkinTree5 = _halloweenBundle.LoadAsset<GameObject>("BHP_PumpkinTree5");
            Helper.ShaderSwap(_pumpkinTree5);
            _pumpkinTree6 = _halloweenBundle.LoadAsset<GameObject>("BHP_PumpkinTree6");
            Helper.ShaderSwap(_pumpkinTree6);

            _skull1 = _halloweenBundle.LoadAsset<GameObject>("BHP_Skull1");
            Helper.ShaderSwap(_skull1);
            _skull2 = _halloweenBundle.LoadAsset<GameObject>("BHP_Skull2");
            Helper.ShaderSwap(_skull2);
            _skull3 = _halloweenBundle.LoadAsset<GameObject>("BHP_Skull3");
            Helper.ShaderSwap(_skull3);
            _skull4 = _halloweenBundle.LoadAsset<GameObject>("BHP_Skull4");
            Helper.ShaderSwap(_skull4);
            _skull5 = _halloweenBundle.LoadAsset<GameObject>("BHP_Skull5");
            Helper.ShaderSwap(_skull5);
            _skull6 = _halloweenBundle.LoadAsset<GameObject>("BHP_Skull6");
            Helper.ShaderSwap(_skull6);

            _spokeBone1 = _halloweenBundle.LoadAsset<GameObject>("BHP_SpokeBone1");
            Helper.ShaderSwap(_spokeBone1);
            _spokeBone2 = _halloweenBundle.LoadAsset<GameObject>("BHP_SpokeBone2");
            Helper.ShaderSwap(_spokeBone2);

            _tomb = _halloweenBundle.LoadAsset<GameObject>("BHP_Tomb");
            Helper.ShaderSwap(_tomb);
            
            _zombieHand1 = _halloweenBundle.LoadAsset<GameObject>("BHP_ZombieHand1");
            Helper.ShaderSwap(_zombieHand1);
            _zombieHand2 = _halloweenBundle.LoadAsset<GameObject>("BHP_ZombieHand2");
            Helper.ShaderSwap(_zombieHand2);
            _zombieHand3 = _halloweenBundle.LoadAsset<GameObject>("BHP_ZombieHand3");
            Helper.ShaderSwap(_zombieHand3);
            _zombieHand4 = _halloweenBundle.LoadAsset<GameObject>("BHP_ZombieHand4");
            Helper.ShaderSwap(_zombieHand4);
            _zombieHand5 = _halloweenBundle.LoadAsset<GameObject>("BHP_ZombieHand5");
            Helper.ShaderSwap(_zombieHand5);

            _cemeteryGate = _halloweenBundle.LoadAsset<GameObject>("BHP_CemeteryGate");
            Helper.ShaderSwap(_cemeteryGate);
            // There is no ShaderSwap after this load, unlike every other prefab in Init, so this
            // prefab's materials keep the shaders they were loaded with.
            _odinsRepair = _halloweenBundle.LoadAsset<GameObject>("BHP_OdinsRepair");

            _fencePillar1 = _halloweenBundle.LoadAsset<GameObject>("BHP_FencePillar1");
            Helper.ShaderSwap(_fencePillar1);
            _fencePillar2 = _halloweenBundle.LoadAsset<GameObject>("BHP_FencePillar2");
            Helper.ShaderSwap(_fencePillar2);
            _fencePillar3 = _halloweenBundle.LoadAsset<GameObject>("BHP_FencePillar3");
            Helper.ShaderSwap(_fencePillar3);
            _fencePillar4 = _halloweenBundle.LoadAsset<GameObject>("BHP_FencePillar4");
            Helper.ShaderSwap(_fencePillar4);
            _fenceTile1 = _halloweenBundle.LoadAsset<GameObject>("BHP_FenceTile1");
            Helper.ShaderSwap(_fenceTile1);
            _fenceTile2 = _halloweenBundle.LoadAsset<GameObject>("BHP_FenceTile2");
            Helper.ShaderSwap(_fenceTile2);
            _fenceTile3 = _halloweenBundle.LoadAsset<GameObject>("BHP_FenceTile3");
            Helper.ShaderSwap(_fenceTile3);
            _fenceTile4 = _halloweenBundle.LoadAsset<GameObject>("BHP_FenceTile4");
            Helper.ShaderSwap(_fenceTile4);

            _bench1 = _halloweenBundle.LoadAsset<GameObject>("BHP_Bench1");
            Helper.ShaderSwap(_bench1);
            _bench2 = _halloweenBundle.LoadAsset<GameObject>("BHP_Bench2");
            Helper.ShaderSwap(_bench2);
            _candle1 = _halloweenBundle.LoadAsset<GameObject>("BHP_Candle1");
            Helper.ShaderSwap(_candle1);
            _candle2 = _halloweenBundle.LoadAsset<GameObject>("BHP_Candle2");
            Helper.ShaderSwap(_candle2);

            _coffin1 = _halloweenBundle.LoadAsset<GameObject>("BHP_Coffin1");
            Helper.ShaderSwap(_coffin1);
            _coffin2 = _halloweenBundle.LoadAsset<GameObject>("BHP_Coffin2");
            Helper.ShaderSwap(_coffin2);
            _coffin3 = _halloweenBundle.LoadAsset<GameObject>("BHP_Coffin3");
            Helper.ShaderSwap(_coffin3);
            _coffin4 = _halloweenBundle.LoadAsset<GameObject>("BHP_Coffin4");
            Helper.ShaderSwap(_coffin4);
            _doll = _halloweenBundle.LoadAsset<GameObject>("BHP_Doll");
            Helper.ShaderSwap(_doll);

            _pumpkinMonster = _halloweenBundle.LoadAsset<GameObject>("BHP_PumpkinMonster");
            Helper.ShaderSwap(_pumpkinMonster);
            _tombStoneCross = _halloweenBundle.LoadAsset<GameObject>("BHP_TombStoneCross");
            Helper.ShaderSwap(_tombStoneCross);
            _treeMonster = _halloweenBundle.LoadAsset<GameObject>("BHP_TreeMonster");
            Helper.ShaderSwap(_treeMonster);
        }
        
        /// <summary>
        ///Items and Recipes are set up here. Using the ItemManager registering
        /// </summary>
        public static void SetupItems()
        {
            // ItemManager keeps each Item it constructs, so these locals can go out of scope once
            // setup ends. Crafting.Add(Workbench, 1) puts the recipe at a workbench of level 1 or
            // higher, costing 2 BoneFragments. Helper.AddToHammer looks this item up by the name
            // "BHP_OdinsHand", so renaming it here breaks that lookup.
            var _handOfOdin = new Item(_halloweenBundle, "BHP_OdinsHand");
            _handOfOdin.Crafting.Add(ItemManager.CraftingTable.Workbench, 1);
            _handOfOdin.RequiredItems.Add("BoneFragments", 2);
            _handOfOdin.RequiredUpgradeItems.Add("BoneFragments", 1);
            // Disabled means ItemManager makes no config entries for this item, so its recipe and
            // upgrade cost of 1 BoneFragments stay as set above.
            _handOfOdin.Configurable = ItemManager.Configurability.Disabled;

            // Created without a Crafting entry, so this code gives it no recipe. The recipes below
            // name it as an ingredient by the string "BHP_PumpkinDrop", which must match this
            // prefab name.
            var _pumpkinDrop = new Item(_halloweenBundle, "BHP_PumpkinDrop");
            // The only item in this method that goes through ShaderSwap. The swap is applied to
            // the prefab that the Item loaded from the bundle.
            Helper.ShaderSwap(_pumpkinDrop.Prefab);
            // Stats lets its item stats be configured; there is no recipe here to configure.
            _pumpkinDrop.Configurable = Configurability.Stats;

            // No Crafting entry here either, so this code adds no recipe that produces the bread.
            var _pumpkinBread = new Item(_halloweenBundle, "BHP_PumpkinBread");
            _pumpkinBread.Configurable = Configurability.Stats;

            // Made at a cauldron of level 1 or higher. With CraftAmount 2, one craft turns 4
            // BarleyFlour and 2 BHP_PumpkinDrop into 2 dough, so each dough costs 2 flour and 1
            // pumpkin drop. Recipe exposes the recipe, not the stats, to configuration.
            var _pumpkinBreadDough = new Item(_halloweenBundle, "BHP_PumpkinBreadDough");
            _pumpkinBreadDough.Crafting.Add(Cauldron, 1);
            _pumpkinBreadDough.RequiredItems.Add("BarleyFlour", 4);
            _pumpkinBreadDough.RequiredItems.Add("BHP_PumpkinDrop", 2);
            _pumpkinBreadDough.CraftAmount = 2;
            _pumpkinBreadDough.Configurable = Configurability.Recipe;

            var _pumpkinPie = new Item(_halloweenBundle, "BHP_PumpkinPie");
            _pumpkinPie.Configurable = Configurability.Stats;

            // Cauldron level 1. CraftAmount is left unset, so one craft of 4 BarleyFlour, 2
            // BHP_PumpkinDrop, 6 Raspberry and 6 Dandelion yields ItemManager's default amount.
            var _pumpkinPieUncooked = new Item(_halloweenBundle, "BHP_PumpkinPieUncooked");
            _pumpkinPieUncooked.Crafting.Add(Cauldron, 1);
            _pumpkinPieUncooked.RequiredItems.Add("BarleyFlour", 4);
            _pumpkinPieUncooked.RequiredItems.Add("BHP_PumpkinDrop", 2);
            _pumpkinPieUncooked.RequiredItems.Add("Raspberry", 6);
            _pumpkinPieUncooked.RequiredItems.Add("Dandelion", 6);
            _pumpkinPieUncooked.Configurable = Configurability.Recipe;

            // Disabled, so neither stats nor recipe are configurable, and no Crafting entry is
            // added for it here.
            var _pumpkinWine = new Item(_halloweenBundle, "BHP_PumpkinWine");
            _pumpkinWine.Configurable = Configurability.Disabled;

            // Cauldron level 1. One craft takes 12 BHP_PumpkinDrop and 24 Raspberry, two
            // raspberries per pumpkin drop, with CraftAmount at its default.
            var _pumpkinWineBase = new Item(_halloweenBundle, "BHP_PumpkinWineBase");
            _pumpkinWineBase.Crafting.Add(Cauldron, 1);
            _pumpkinWineBase.RequiredItems.Add("BHP_PumpkinDrop", 12);
            _pumpkinWineBase.RequiredItems.Add("Raspberry", 24);
            _pumpkinWineBase.Configurable = Configurability.Recipe;
        }
    }
}
