/*
 * After ZNetScene wakes, passes it to SetupPrefabs so conversions are registered against it.
 */
using HarmonyLib;
using UnityEngine;
using BepInEx;
using HalloweenPieces.Functions;

namespace HalloweenPieces.Patches
{
	[HarmonyPatch(typeof(ZNetScene), "Awake")]
	public class ZNetScenePatch
	{
		public static void Postfix(ZNetScene __instance)
		{
      SetupPrefabs.SetConversions(__instance);
		}
	}
}
