using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using BepInEx;
using BepInEx.Bootstrap;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HalloweenPieces.Tests;

/// <summary>
/// The plug-in, loaded once as the loader loads it, and a freshly woken game scene for each test.
/// </summary>
internal static class World
{
    private static readonly Lazy<Plugin> plugin = new(() =>
    {
        Paths.ConfigPath = Path.Combine(Path.GetTempPath(), "HalloweenPieces.Tests", Guid.NewGuid().ToString("N"), "BepInEx", "config");
        return (Plugin)Chainloader.LoadPlugin(typeof(Plugin));
    });

    public static string SettingsPath => plugin.Value.Config.ConfigFilePath;

    public static Plugin Load()
    {
        Plugin loaded = plugin.Value;
        GameScene.Wake();
        return loaded;
    }

    public static PieceTable BuildTable() => ObjectDB.instance!.GetItemPrefab("BHP_OdinsHand")!.GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces!;

    /// <summary>
    /// The value of the entry as the settings file holds it, or null where it has none.
    /// </summary>
    public static string? Setting(string section, string key)
    {
        string current = "";
        foreach (string line in File.ReadAllLines(SettingsPath))
        {
            if (line.StartsWith('[')) { current = line.Trim('[', ']'); }
            else if (current == section && line.StartsWith(key + " = ")) { return line[(key.Length + 3)..]; }
        }
        return null;
    }

    /// <summary>
    /// Writes the entry's value into the settings file, reloads it unless the watcher is to, and
    /// puts the file back when disposed.
    /// </summary>
    public static IDisposable SetSetting(string section, string key, string value, bool reload = true)
    {
        string[] original = File.ReadAllLines(SettingsPath);
        string[] edited = (string[])original.Clone();
        string current = "";
        for (int i = 0; i < edited.Length; i++)
        {
            if (edited[i].StartsWith('[')) { current = edited[i].Trim('[', ']'); }
            else if (current == section && edited[i].StartsWith(key + " = ")) { edited[i] = $"{key} = {value}"; }
        }
        File.WriteAllLines(SettingsPath, edited);
        if (reload) { plugin.Value.Config.Reload(); }
        return new Restore(original);
    }

    public static void WaitFor(Func<bool> condition)
    {
        Stopwatch waited = Stopwatch.StartNew();
        while (!condition() && waited.Elapsed < TimeSpan.FromSeconds(10)) { Thread.Sleep(50); }
        Assert.True(condition());
    }

    private sealed class Restore(string[] original) : IDisposable
    {
        public void Dispose()
        {
            File.WriteAllLines(SettingsPath, original);
            plugin.Value.Config.Reload();
        }
    }
}
