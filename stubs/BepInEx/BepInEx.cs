// Stand-in for the BepInEx mod loader: the plug-in attribute and base class, the loader's paths and
// its main-thread helper. There is no game loop here, see ThreadingHelper.
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx;

[AttributeUsage(AttributeTargets.Class)]
public class BepInPlugin(string GUID, string Name, string Version) : Attribute
{
    public string GUID { get; } = GUID;
    public string Name { get; } = Name;
    public string Version { get; } = Version;
}

public abstract class BaseUnityPlugin : MonoBehaviour
{
    /// <summary>
    /// Each plug-in gets its own settings file, named after its GUID, in the config folder.
    /// </summary>
    protected BaseUnityPlugin()
    {
        BepInPlugin info = GetType().GetCustomAttribute<BepInPlugin>()!;
        Config = new ConfigFile(Path.Combine(Paths.ConfigPath, info.GUID + ".cfg"), true);
    }

    public ConfigFile Config { get; }
}

public static class Paths
{
    /// <summary>
    /// The loader puts it under the game folder; whoever starts the loader sets it first.
    /// </summary>
    public static string ConfigPath { get; set; } = Path.Combine("BepInEx", "config");
}

public static class ThreadingHelper
{
    public static ISynchronizeInvoke SynchronizingObject { get; } = new CallingThread();

    /// <summary>
    /// There is no main thread loop to hand work to, so each call runs on the thread that makes it.
    /// </summary>
    private sealed class CallingThread : ISynchronizeInvoke
    {
        public bool InvokeRequired => false;

        public IAsyncResult BeginInvoke(Delegate method, object?[]? args) => Task.FromResult(Invoke(method, args));

        public object? EndInvoke(IAsyncResult result) => ((Task<object?>)result).Result;

        public object? Invoke(Delegate method, object?[]? args) => method.DynamicInvoke(args);
    }
}
