// Stand-in for the Unity engine (UnityEngine): plain objects with no scene loop, renderer or asset
// pipeline, and only the members that the plug-in, ItemManager and the other stand-ins call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name { get; set; } = "";

    /// <summary>
    /// Calls OnDestroy on the object, or on each component of a game object, as the engine does
    /// when it destroys them.
    /// </summary>
    public static void Destroy(Object obj)
    {
        IEnumerable<Object> destroyed = obj is GameObject gameObject ? gameObject.components : [obj];
        foreach (Object target in destroyed)
        {
            target.GetType().GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, null);
        }
    }
}

public class GameObject : Object
{
    internal readonly List<Component> components = new();

    public GameObject(string name) => this.name = name;

    /// <summary>
    /// Unlike the engine, this does not call Awake: whoever adds the component wakes it.
    /// </summary>
    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    public Component AddComponent(Type componentType)
    {
        Component component = (Component)Activator.CreateInstance(componentType)!;
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault()!;

    /// <summary>
    /// No hierarchy is kept here, so a game object's own components are all that it holds.
    /// </summary>
    public T[] GetComponentsInChildren<T>(bool includeInactive = false) => components.OfType<T>().ToArray();
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; } = null!;
}

public class MonoBehaviour : Component;

public class Renderer : Component
{
    public Material?[] sharedMaterials { get; set; } = [];
}

public class Material(Shader shader) : Object
{
    public Shader shader { get; set; } = shader;
}

public class Shader : Object
{
    private static readonly Dictionary<string, Shader> gameShaders = new();

    public Shader(string name) => this.name = name;

    /// <summary>
    /// The game's loaded shader of that name, one object per name.
    /// </summary>
    public static Shader Find(string name)
    {
        lock (gameShaders)
        {
            if (!gameShaders.TryGetValue(name, out Shader? shader))
            {
                gameShaders[name] = shader = new Shader(name);
            }
            return shader;
        }
    }
}

/// <summary>
/// Reads the placeholder bundle: '#' starts a comment, the first line is the bundle's name, and
/// each other line is a prefab: its name, the component type it carries and, for an item, the
/// prefab whose piece table is its build table.
/// </summary>
public class AssetBundle : Object
{
    private static readonly List<AssetBundle> loadedBundles = new();
    private readonly Dictionary<string, GameObject> assets = new();

    public static IEnumerable<AssetBundle> GetAllLoadedAssetBundles() => loadedBundles;

    public static AssetBundle LoadFromStream(Stream stream)
    {
        AssetBundle bundle = new();
        using StreamReader reader = new(stream);
        foreach (string line in reader.ReadToEnd().Split('\n').Select(line => line.Trim()).Where(line => line.Length > 0 && !line.StartsWith('#')))
        {
            string[] fields = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (bundle.name.Length == 0)
            {
                bundle.name = line;
                continue;
            }
            GameObject prefab = bundle.assets[fields[0]] = new GameObject(fields[0]);
            if (fields.Length > 1)
            {
                Component component = prefab.AddComponent(typeof(AssetBundle).Assembly.GetType(fields[1], true)!);
                if (component is ItemDrop item && fields.Length > 2)
                {
                    item.m_itemData.m_shared.m_buildPieces = bundle.assets[fields[2]].GetComponent<PieceTable>();
                }
            }
        }
        loadedBundles.Add(bundle);
        return bundle;
    }

    public T LoadAsset<T>(string name) where T : Object => (assets.GetValueOrDefault(name) as T)!;
}

/// <summary>
/// No player preferences are stored here, so each one reads as its default.
/// </summary>
public static class PlayerPrefs
{
    public static string GetString(string key, string defaultValue) => defaultValue;
}

/// <summary>
/// The engine's log; the plug-in names it but writes through its own logger.
/// </summary>
public static class Debug;
