// The example does the loader's part and the game's part: it loads the plug-in with its settings
// under the game folder it is given, wakes the game's scene and prints what the plug-in did to it.
// Then each input line "<name> <Faction>" is a creature that dies, and its saved loot list is
// printed. At the end of input the plug-in is shut down.
using System;
using System.IO;
using System.Linq;
using BepInEx;
using BepInEx.Bootstrap;
using HalloweenPieces;
using UnityEngine;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: Example <game folder>");
    return 2;
}
Paths.ConfigPath = Path.Combine(Path.GetFullPath(args[0]), "BepInEx", "config");
Directory.CreateDirectory(Paths.ConfigPath);
BaseUnityPlugin plugin = Chainloader.LoadPlugin(typeof(Plugin));
GameScene.Wake();

ObjectDB objectDB = ObjectDB.instance!;
PieceTable table = objectDB.GetItemPrefab("BHP_OdinsHand")!.GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces!;
Console.WriteLine($"Build table {table.gameObject.name} of BHP_OdinsHand, {table.m_pieces.Count} pieces:");
foreach (Piece piece in table.m_pieces.Select(prefab => prefab.GetComponent<Piece>()))
{
    Console.WriteLine($"  {piece.gameObject.name}: station {piece.m_craftingStation?.gameObject.name ?? "none"}, {piece.m_category}, costs {Costs(piece.m_resources)}");
}
Console.WriteLine("Recipes:");
foreach (Recipe recipe in objectDB.m_recipes)
{
    Console.WriteLine($"  {recipe.m_item.gameObject.name}: station {recipe.m_craftingStation?.gameObject.name ?? "none"}, level {recipe.m_minStationLevel}, amount {recipe.m_amount}, costs {Costs(recipe.m_resources)}");
}
Console.WriteLine("Conversions:");
ZNetScene scene = ZNetScene.instance!;
foreach (Fermenter.ItemConversion conversion in scene.GetPrefab("fermenter")!.GetComponent<Fermenter>().m_conversion)
{
    Console.WriteLine($"  fermenter: {conversion.m_from.gameObject.name} -> {conversion.m_producedItems} {conversion.m_to.gameObject.name}");
}
foreach (CookingStation.ItemConversion conversion in scene.GetPrefab("piece_oven")!.GetComponent<CookingStation>().m_conversion)
{
    Console.WriteLine($"  piece_oven: {conversion.m_from.gameObject.name} -> {conversion.m_to.gameObject.name} in {conversion.m_cookTime} s");
}

Console.WriteLine("Deaths, one \"<name> <Faction>\" a line:");
while (Console.ReadLine() is { } line)
{
    string[] fields = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (fields.Length != 2 || !Enum.TryParse(fields[1], out Character.Faction faction))
    {
        Console.WriteLine($"  expected \"<name> <Faction>\", a faction of {string.Join(", ", Enum.GetNames<Character.Faction>())}");
        continue;
    }
    Ragdoll ragdoll = GameScene.Die(fields[0], faction);
    string loot = string.Join(", ", ragdoll.m_lootList.Select(drop =>
        $"{drop.m_prefab?.name} {drop.m_amountMin}-{drop.m_amountMax} (chance {drop.m_chance}, one per player {drop.m_onePerPlayer}, level multiplier {drop.m_levelMultiplier}, don't scale {drop.m_dontScale})"));
    Console.WriteLine($"  {fields[0]} ({faction}) died, loot list: {(loot.Length > 0 ? loot : "empty")}");
}
UnityEngine.Object.Destroy(plugin);
return 0;

static string Costs(Piece.Requirement[] requirements) => requirements.Length == 0 ? "none" :
    string.Join(", ", requirements.Select(requirement => $"{requirement.m_resItem.gameObject.name} {requirement.m_amount}" + (requirement.m_amountPerLevel > 0 ? $" (+{requirement.m_amountPerLevel} per level)" : "")));
