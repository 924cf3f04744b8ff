// Stand-in for the game's scene, as the world loads it: the scene's prefabs with the game's
// crafting stations, then the item database with the game's materials, woken in that order; and a
// creature's death. The example and the tests both use it.
using System.Linq;
using UnityEngine;

public static class GameScene
{
    private static readonly string[] materials = ["Wood", "Stone", "BoneFragments", "BarleyFlour", "Raspberry", "Dandelion", "Iron", "Honey", "Resin", "DeerHide", "TrophySkeleton"];

    public static void Wake()
    {
        ZNetScene zNetScene = new GameObject("_NetScene").AddComponent<ZNetScene>();
        zNetScene.m_prefabs.AddRange([Prefab<CraftingStation>("piece_workbench"), Prefab<CraftingStation>("piece_cauldron"), Prefab<CookingStation>("piece_oven"), Prefab<Fermenter>("fermenter")]);
        zNetScene.Awake();
        WakeItemDatabase();
    }

    /// <summary>
    /// The item database alone, as the main menu wakes it, without a scene when there is none.
    /// </summary>
    public static ObjectDB WakeItemDatabase()
    {
        ObjectDB objectDB = new GameObject("_GameMain").AddComponent<ObjectDB>();
        objectDB.m_items.AddRange(materials.Select(Prefab<ItemDrop>));
        objectDB.Awake();
        return objectDB;
    }

    /// <summary>
    /// A creature of that name and faction dies: its ragdoll is set up with its drops.
    /// </summary>
    public static Ragdoll Die(string name, Character.Faction faction)
    {
        GameObject body = new(name);
        Character character = body.AddComponent<Character>();
        character.m_name = name;
        character.m_faction = faction;
        CharacterDrop characterDrop = body.AddComponent<CharacterDrop>();
        characterDrop.m_character = character;
        Ragdoll ragdoll = body.AddComponent<Ragdoll>();
        ragdoll.Setup(characterDrop);
        return ragdoll;
    }

    private static GameObject Prefab<T>(string name) where T : Component
    {
        GameObject prefab = new(name);
        prefab.AddComponent<T>();
        return prefab;
    }
}
