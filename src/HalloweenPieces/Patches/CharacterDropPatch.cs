/*
 * Adds a configurable pumpkin drop to creatures that are not players whenever their ragdoll is set
 * up. It builds the drop entry from the plugin's config values and then saves the updated loot
 * list onto the ragdoll.
 */
using HarmonyLib;
using UnityEngine;
using BepInEx;

namespace HalloweenPieces.Patches
{
  [HarmonyPatch(typeof(Ragdoll), "Setup")]
  public class CharacterDropPatch
  {
    public static void Postfix(ref CharacterDrop characterDrop, Ragdoll __instance)
    {
      if (characterDrop == null || characterDrop.m_character == null) return;
      if (characterDrop.m_character.m_name.StartsWith("$enemy_") || characterDrop.m_character.m_faction != Character.Faction.Players)
      {
        // A chance of zero or below exits before SaveLootList, so this postfix does not save the
        // ragdoll's loot in that case.
        if (Plugin._dropChance.Value <= 0f) return;
        GameObject prefab = ObjectDB.instance.GetItemPrefab("BHP_PumpkinDrop");

        CharacterDrop.Drop drop = new CharacterDrop.Drop();
        drop.m_prefab = prefab;
        drop.m_amountMin = Plugin._dropMin.Value;
        drop.m_amountMax = Plugin._dropMax.Value;
        drop.m_chance = Plugin._dropChance.Value;
        drop.m_onePerPlayer = Plugin._dropPerPlayer.Value;
        drop.m_levelMultiplier = Plugin._dropMultiplier.Value;
        // The config means "scale" while the field is a "don't scale" flag, hence the negation.
        drop.m_dontScale = !Plugin._dropScale.Value;
        if (characterDrop.m_drops.Contains(drop)) return;
        characterDrop.m_drops.Add(drop);
      }
      __instance.SaveLootList(characterDrop);
    }
  }
}
