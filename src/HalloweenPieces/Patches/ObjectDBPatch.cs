/*
 * Calls RegisterPrefabs.Recipes after ObjectDB.Awake and after ObjectDB.CopyOtherDB, then
 * UpdateItemHashes so the hash lookup is rebuilt after that call. Priority 700 runs these
 * postfixes ahead of lower-priority postfixes on those methods.
 */
using HalloweenPieces.Functions;
using HarmonyLib;

namespace HalloweenPieces.Patches
{
    /// <summary>
    /// Here is where we call the Recipe Registering method
    /// </summary>
    [HarmonyPatch]
    public class ObjectDBPatch
    {
        [HarmonyPatch(typeof(ObjectDB), "Awake"), HarmonyPriority(700), HarmonyPostfix]
        public static void Awake_Postfix(ObjectDB __instance)
        {
            RegisterPrefabs.Recipes();
            __instance.UpdateItemHashes();
        }
        [HarmonyPatch(typeof(ObjectDB), nameof(ObjectDB.CopyOtherDB)), HarmonyPriority(700), HarmonyPostfix]
        public static void CopyOtherDB_Postfix(ObjectDB __instance)
        {
            RegisterPrefabs.Recipes();
            __instance.UpdateItemHashes();
        }
    }
}
