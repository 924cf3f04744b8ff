// Stand-in for the game's own types (Valheim, global namespace): plain data holders with the
// members that the plug-in, ItemManager and the PieceManager stand-in use. The methods that
// Harmony patches are kept from inlining, so that their patches always run.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public static class StringExtensionMethods
{
    /// <summary>
    /// A hash that stays the same from run to run, unlike string.GetHashCode: FNV-1a over the
    /// characters.
    /// </summary>
    public static int GetStableHashCode(this string text)
    {
        uint hash = 2166136261;
        foreach (char character in text) { hash = unchecked((hash ^ character) * 16777619); }
        return unchecked((int)hash);
    }
}

public class ZNetScene : MonoBehaviour
{
    public static ZNetScene? instance;
    public List<GameObject> m_prefabs = new();
    public Dictionary<int, GameObject> m_namedPrefabs = new();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
        foreach (GameObject prefab in m_prefabs) { m_namedPrefabs[prefab.name.GetStableHashCode()] = prefab; }
    }

    public GameObject? GetPrefab(string prefabName) => m_namedPrefabs.GetValueOrDefault(prefabName.GetStableHashCode());
}

public class ObjectDB : MonoBehaviour
{
    public static ObjectDB? instance;
    public List<GameObject> m_items = new();
    public List<Recipe> m_recipes = new();
    public Dictionary<int, GameObject> m_itemByHash = new();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
        UpdateItemHashes();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CopyOtherDB(ObjectDB other)
    {
        m_items = new List<GameObject>(other.m_items);
        m_recipes = new List<Recipe>(other.m_recipes);
        UpdateItemHashes();
    }

    public void UpdateItemHashes()
    {
        m_itemByHash.Clear();
        foreach (GameObject item in m_items) { m_itemByHash[item.name.GetStableHashCode()] = item; }
    }

    public GameObject? GetItemPrefab(string name) => m_itemByHash.GetValueOrDefault(name.GetStableHashCode());
}

public class Recipe : Object
{
    public ItemDrop m_item = null!;
    public int m_amount = 1;
    public CraftingStation? m_craftingStation;
    public int m_minStationLevel = 1;
    public Piece.Requirement[] m_resources = [];
}

public class Piece : MonoBehaviour
{
    public enum PieceCategory { Misc, Building }

    public PieceCategory m_category;
    public CraftingStation? m_craftingStation;
    public Requirement[] m_resources = [];

    public class Requirement
    {
        public ItemDrop m_resItem = null!;
        public int m_amount;
        public int m_extraAmountOnlyOneIngredient;
        public int m_amountPerLevel;
        public bool m_recover;
    }
}

public class CraftingStation : MonoBehaviour;

public class PieceTable : MonoBehaviour
{
    public List<GameObject> m_pieces = new();
}

public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new();

    public class ItemData
    {
        public SharedData m_shared = new();

        public class SharedData
        {
            public string m_name = "";
            public PieceTable? m_buildPieces;
            public float m_weight = 1f;
            public int m_value;
        }
    }
}

public class Fermenter : MonoBehaviour
{
    public List<ItemConversion> m_conversion = new();

    public class ItemConversion
    {
        public ItemDrop m_from = null!;
        public ItemDrop m_to = null!;
        public int m_producedItems;
    }
}

public class CookingStation : MonoBehaviour
{
    public List<ItemConversion> m_conversion = new();

    public class ItemConversion
    {
        public ItemDrop m_from = null!;
        public ItemDrop m_to = null!;
        public float m_cookTime;
    }
}

public class Character : MonoBehaviour
{
    public enum Faction { Players, AnimalsVeg, ForestMonsters, Undead, Demon, MountainMonsters, SeaMonsters, PlainsMonsters, Boss }

    public string m_name = "";
    public Faction m_faction;
}

public class CharacterDrop : MonoBehaviour
{
    public Character? m_character;
    public List<Drop> m_drops = new();

    public class Drop
    {
        public GameObject? m_prefab;
        public int m_amountMin;
        public int m_amountMax;
        public float m_chance;
        public bool m_onePerPlayer;
        public bool m_levelMultiplier;
        public bool m_dontScale;
    }
}

public class Ragdoll : MonoBehaviour
{
    /// <summary>
    /// The loot list saved for the dead creature, for the host to read.
    /// </summary>
    public List<CharacterDrop.Drop> m_lootList = new();

    /// <summary>
    /// Sets the ragdoll up at a death, saving the creature's loot list with it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Setup(CharacterDrop characterDrop)
    {
        if (characterDrop != null) { SaveLootList(characterDrop); }
    }

    public void SaveLootList(CharacterDrop characterDrop) => m_lootList = new List<CharacterDrop.Drop>(characterDrop.m_drops);
}

public class Localization
{
    /// <summary>
    /// No translation files are here, so a language sets up no words.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupLanguage(string language) { }

    public string Localize(string text) => text;
}
