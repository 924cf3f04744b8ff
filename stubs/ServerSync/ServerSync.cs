// Stand-in for the ServerSync library: there is no server here, so each entry keeps its local
// value; the stand-in records which entries the plug-in syncs and which one locks them.
using System.Collections.Generic;
using BepInEx.Configuration;

namespace ServerSync;

public class ConfigSync(string name)
{
    public string Name { get; } = name;
    public string? DisplayName { get; set; }
    public string? CurrentVersion { get; set; }
    public string? MinimumRequiredVersion { get; set; }

    public List<ConfigEntryBase> Entries { get; } = new();
    public ConfigEntryBase? LockingConfig { get; private set; }

    public SyncedConfigEntry<T> AddConfigEntry<T>(ConfigEntry<T> configEntry)
    {
        Entries.Add(configEntry);
        return new SyncedConfigEntry<T>(configEntry);
    }

    public void AddLockingConfigEntry<T>(ConfigEntry<T> lockingConfig) => LockingConfig = lockingConfig;
}

public class SyncedConfigEntry<T>(ConfigEntry<T> sourceConfig)
{
    public ConfigEntry<T> SourceConfig { get; } = sourceConfig;
    public bool SynchronizedConfig { get; set; } = true;
}
