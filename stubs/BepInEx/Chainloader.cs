// Stand-in for the BepInEx loader's chainloader: it loads the plug-in it is handed instead of
// scanning a plugins folder.
using System;
using System.Reflection;
using UnityEngine;

namespace BepInEx.Bootstrap;

public static class Chainloader
{
    /// <summary>
    /// The game object that carries every loaded plug-in.
    /// </summary>
    public static GameObject ManagerObject { get; } = new("BepInEx_Manager");

    /// <summary>
    /// Creates the plug-in's component and calls its Awake, as the loader does at the game's start.
    /// </summary>
    public static BaseUnityPlugin LoadPlugin(Type pluginType)
    {
        BaseUnityPlugin plugin = (BaseUnityPlugin)ManagerObject.AddComponent(pluginType);
        pluginType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(plugin, null);
        return plugin;
    }
}
