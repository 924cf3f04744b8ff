/*
 * Extension methods that put prefabs, items, recipes and hammer pieces into the game's ZNetScene
 * and ObjectDB, plus readiness checks and a shader rebinding pass. Each Add method follows one
 * pattern: find an existing entry, return if one exists and overWrite is false, otherwise remove
 * it and add the new one, so a list and its hash dictionary stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace HalloweenPieces.Utils
{
    public static class Helper
    {
        /// <summary>
        /// The old entry leaves both the list and the dictionary first because Dictionary.Add
        /// throws on a key already present. The key is the stable hash of the name, so same-named
        /// objects always share it. The ObjectDB overload below works the same way.
        /// </summary>
        public static void AddClonedObject(this ZNetScene zNetScene, GameObject gameObject, bool overWrite = true)
        {
            GameObject getRegisteredGameObject;
            if ((getRegisteredGameObject = zNetScene.GetPrefab(gameObject.name)) != null)
            {
                if (!overWrite) { return; }
                zNetScene.m_prefabs.Remove(getRegisteredGameObject);
                zNetScene.m_namedPrefabs.Remove(gameObject.name.GetStableHashCode());
            }
            zNetScene.m_prefabs.Add(gameObject);
            zNetScene.m_namedPrefabs.Add(gameObject.name.GetStableHashCode(), gameObject);
        }

        public static void AddClonedObject(this ObjectDB objectDB, GameObject gameObject, bool overWrite = true)
        {
            GameObject getRegisteredGameObject;
            if ((getRegisteredGameObject = objectDB.GetItemPrefab(gameObject.name)) != null)
            {
                if (!overWrite) { return; }
                objectDB.m_items.Remove(getRegisteredGameObject);
                objectDB.m_itemByHash.Remove(gameObject.name.GetStableHashCode());
            }
            objectDB.m_items.Add(gameObject);
            objectDB.m_itemByHash.Add(gameObject.name.GetStableHashCode(), gameObject);
        }

        public static void AddRecipe(this ObjectDB objectDB, Recipe recipe, bool overWrite = true)
        {
            // Contains compares Recipe objects, not the items they make, so a new Recipe for an
            // item that already has one is added beside it.
            if (objectDB.m_recipes.Contains(recipe))
            {
                if (!overWrite) { return; }
                objectDB.m_recipes.Remove(recipe);
            }
            objectDB.m_recipes.Add(recipe);
        }

        /// <summary>
        /// True only once the instance exists, holds entries and already resolves a known prefab
        /// ("Wood" here, "piece_workbench" below).
        /// </summary>
        public static bool ObjectDBAwake()
        { return ObjectDB.instance != null && ObjectDB.instance.m_items.Count > 0 && ObjectDB.instance.GetItemPrefab("Wood") != null; }

        public static bool ZNetSceneAwake()
        { return ZNetScene.instance != null && ZNetScene.instance.m_prefabs.Count > 0 && ZNetScene.instance.GetPrefab("piece_workbench") != null; }

        public static void AddToHammer(this ObjectDB objectDB, GameObject gameObject, bool overWrite = true)
        {
            // Expects BHP_OdinsHand, created in PrefabSetup.SetupItems, to be in objectDB; if
            // GetItemPrefab finds nothing, this chain throws.
            var hammerPieceTable = objectDB.GetItemPrefab("BHP_OdinsHand").GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces;

            if (hammerPieceTable.m_pieces.Contains(gameObject))
            {
                if (!overWrite) { return; }
                hammerPieceTable.m_pieces.Remove(gameObject);
            }
            hammerPieceTable.m_pieces.Add(gameObject);
        }

        public static void ShaderSwap(GameObject gameObject)
        {
            // Passing true includes renderers on inactive children. A material on one of the four
            // named shaders is rebound to what Shader.Find returns for that name, so a material on
            // "Custom/Piece" gets the game's loaded "Custom/Piece". Because sharedMaterials is
            // edited, every object using that material changes.
            Renderer[] allRenderers = gameObject.GetComponentsInChildren<Renderer>(true);

            foreach (Renderer renderer in allRenderers)
            {
                if (renderer == null) { continue; }

                foreach (Material mat in renderer.sharedMaterials)
                {
                    if (mat == null) { continue; }
                    switch(mat.shader.name)
                    {
                        case "Custom/Vegetation":
                            mat.shader = Shader.Find("Custom/Vegetation");
                            break;
                        case "Custom/Piece":
                            mat.shader = Shader.Find("Custom/Piece");
                            break;
                        case "Custom/StaticRock":
                            mat.shader = Shader.Find("Custom/StaticRock");
                            break;
                        case "Custom/LitParticles":
                            mat.shader = Shader.Find("Custom/LitParticles");
                            break;
                        default:
                            mat.shader = mat.shader;
                            break;
                    }
                }
            }
        }
    }
}
