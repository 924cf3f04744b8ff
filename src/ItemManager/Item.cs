using System.Collections.Generic;
using System.Linq;
using BepInEx.Configuration;
using HalloweenPieces.Utils;
using JetBrains.Annotations;
using UnityEngine;

namespace ItemManager;

public enum CraftingTable
{
	Workbench,
	Cauldron
}

/// <summary>
/// Which of the item's values get settings entries: its recipe, its stats, or none.
/// </summary>
public enum Configurability
{
	Disabled,
	Recipe,
	Stats
}

public enum ConversionPiece
{
	Custom
}

[PublicAPI]
public class RequiredResourceList
{
	internal readonly List<string> Costs = new();

	/// <summary>
	/// The game's requirements here carry no quality, so the quality is not kept.
	/// </summary>
	public void Add(string itemName, int amount, int quality = 0) => Costs.Add($"{itemName}:{amount}");

	/// <summary>
	/// The costs as a settings entry holds them: "Item:Amount,...".
	/// </summary>
	internal string Serialized => string.Join(",", Costs);
}

[PublicAPI]
public class CraftingStationList
{
	internal readonly List<(CraftingTable Table, int Level)> Stations = new();

	public void Add(CraftingTable table, int level) => Stations.Add((table, level));
}

[PublicAPI]
public class Item
{
	public readonly GameObject Prefab;
	public readonly CraftingStationList Crafting = new();
	public readonly RequiredResourceList RequiredItems = new();
	public readonly RequiredResourceList RequiredUpgradeItems = new();
	public readonly List<Conversion> Conversions = new();
	public int CraftAmount = 1;
	public Configurability Configurable = Configurability.Recipe;

	private ConfigEntry<CraftingTable>? craftingStation;
	private ConfigEntry<string>? craftingCosts;
	private ConfigEntry<string>? upgradingCosts;
	private ConfigEntry<float>? weight;
	private ConfigEntry<int>? traderValue;

	public Item(AssetBundle bundle, string prefabName)
	{
		Prefab = bundle.LoadAsset<GameObject>(prefabName);
		PrefabManager.RegisterItem(this);
	}

	private ItemDrop.ItemData.SharedData Shared => Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;

	/// <summary>
	/// Binds the entries that Configurable asks for, in a section named after the item's English
	/// name, or after its prefab where that is blank.
	/// </summary>
	internal void BindConfig(ConfigFile config)
	{
		string englishName = LocalizationCache.ForLanguage("English").Localize(Shared.m_name);
		string section = string.IsNullOrWhiteSpace(englishName) ? Prefab.name : englishName;
		if (Configurable == Configurability.Recipe)
		{
			craftingStation = config.Bind(section, "Crafting Station", Crafting.Stations[0].Table, new ConfigDescription("Crafting station where the item is crafted."));
			craftingCosts = config.Bind(section, "Crafting Costs", RequiredItems.Serialized, new ConfigDescription("Item costs to craft the item, as Item:Amount,..."));
			if (RequiredUpgradeItems.Costs.Count > 0)
			{
				upgradingCosts = config.Bind(section, "Upgrading Costs", RequiredUpgradeItems.Serialized, new ConfigDescription("Item costs per upgrade level, as Item:Amount,..."));
			}
		}
		if (Configurable == Configurability.Stats)
		{
			weight = config.Bind(section, "Weight", Shared.m_weight, new ConfigDescription("Weight of the item."));
			traderValue = config.Bind(section, "Trader Value", Shared.m_value, new ConfigDescription("Trader value of the item."));
		}
	}

	/// <summary>
	/// Puts the item into the database with its stats and one recipe per crafting station, as the
	/// settings entries give them now.
	/// </summary>
	internal void Load(ObjectDB objectDB)
	{
		objectDB.AddClonedObject(Prefab, false);
		if (weight != null) { Shared.m_weight = weight.Value; }
		if (traderValue != null) { Shared.m_value = traderValue.Value; }

		ItemDrop item = Prefab.GetComponent<ItemDrop>();
		objectDB.m_recipes.RemoveAll(recipe => recipe.m_item == item);
		for (int i = 0; i < Crafting.Stations.Count; i++)
		{
			// The "Crafting Station" entry stands for the first station.
			CraftingTable table = i == 0 && craftingStation != null ? craftingStation.Value : Crafting.Stations[i].Table;
			objectDB.m_recipes.Add(new Recipe
			{
				name = $"Recipe_{Prefab.name}_{table}",
				m_item = item,
				m_amount = CraftAmount,
				m_craftingStation = ZNetScene.instance?.GetPrefab("piece_" + table.ToString().ToLowerInvariant())?.GetComponent<CraftingStation>(),
				m_minStationLevel = Crafting.Stations[i].Level,
				m_resources = Resources(objectDB)
			});
		}
	}

	private Piece.Requirement[] Resources(ObjectDB objectDB)
	{
		Dictionary<string, int> costs = ParseCosts(craftingCosts?.Value ?? RequiredItems.Serialized);
		Dictionary<string, int> upgrades = ParseCosts(upgradingCosts?.Value ?? RequiredUpgradeItems.Serialized);
		// An item that the database doesn't know is left out.
		return costs.Keys.Union(upgrades.Keys).Where(name => objectDB.GetItemPrefab(name) != null).Select(name => new Piece.Requirement
		{
			m_resItem = objectDB.GetItemPrefab(name).GetComponent<ItemDrop>(),
			m_amount = costs.GetValueOrDefault(name),
			m_amountPerLevel = upgrades.GetValueOrDefault(name),
			m_recover = true
		}).ToArray();
	}

	/// <summary>
	/// Reads "Item:Amount,..."; a cost whose amount can't be read is left out.
	/// </summary>
	private static Dictionary<string, int> ParseCosts(string costs)
	{
		Dictionary<string, int> amounts = new();
		foreach (string[] fields in costs.Split(',', System.StringSplitOptions.RemoveEmptyEntries | System.StringSplitOptions.TrimEntries).Select(cost => cost.Split(':')))
		{
			if (fields.Length == 2 && int.TryParse(fields[1], out int amount)) { amounts[fields[0]] = amount; }
		}
		return amounts;
	}
}
