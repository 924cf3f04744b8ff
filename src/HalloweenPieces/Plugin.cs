/*
 * Plugin entry point: binds the drop settings as server-synced config entries, initialises prefab
 * setup, applies every Harmony patch in the assembly, and reloads config when its file changes on
 * disk. The drop settings are public statics that the patches read directly. Awake binds them
 * before PatchAll, so patched methods always find them set.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using System.IO;
using System.Reflection;
using ServerSync;
using BepInEx.Bootstrap;
using BepInEx.Logging;
using HalloweenPieces.Functions;
using Logging = HalloweenPieces.Functions.Logging;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace HalloweenPieces
{
	[BepInPlugin(modGUID, modName, modVersion)]
  public class Plugin : BaseUnityPlugin
	{
    private const string modGUID = "seltetor.HalloweenPieces";
    public const string modName = "HalloweenPieces";
    public const string modAuthor = "seltetor";
    public const string modVersion = "1.0.9";
    public const string modLink = "https://valheim.thunderstore.io/package/" + modAuthor + "/" + modName + "/";

    private static string configFileName = modGUID + ".cfg";
    private static string configFileFullPath = Paths.ConfigPath + Path.DirectorySeparatorChar + configFileName;

    public static readonly ManualLogSource HPLogger = BepInEx.Logging.Logger.CreateLogSource(modName);
    private readonly static Harmony _harmony = new Harmony(modGUID);
    /// <summary>
    /// Minimum and current version are both the plugin version, so clients must match the server's
    /// version exactly.
    /// </summary>
    private readonly static ConfigSync _configSync = new ConfigSync(modGUID) { DisplayName = modName, CurrentVersion = modVersion, MinimumRequiredVersion = modVersion };
    
    private static ConfigEntry<Toggle> _serverConfigLocked;
    public static ConfigEntry<int> _dropMin;
    public static ConfigEntry<int> _dropMax;
    public static ConfigEntry<float> _dropChance;
    public static ConfigEntry<bool> _dropPerPlayer;
    public static ConfigEntry<bool> _dropMultiplier;
    public static ConfigEntry<bool> _dropScale;
    
    /// <summary>
    /// Used only for the lock setting, which ServerSync reads through AddLockingConfigEntry.
    /// </summary>
    private enum Toggle
    {
      On = 1,
      Off = 0
    }

    /// <summary>
    /// Binds an entry and appends a synced or not-synced note to its description, keeping its
    /// acceptable range and tags. It then registers the entry with ServerSync. Every entry is
    /// registered; the flag only decides whether its value is synchronised.
    /// </summary>
    ConfigEntry<T> config<T>(string group, string name, T value, ConfigDescription description, bool _synchronizedConfig = true)
    {
      ConfigDescription extendedDescription =
        new(
          description.Description +
          (_synchronizedConfig ? " [Synced with Server]" : " [Not Synced with Server]"),
          description.AcceptableValues, description.Tags);
      ConfigEntry<T> configEntry = Config.Bind(group, name, value, extendedDescription);

      SyncedConfigEntry<T> syncedConfigEntry = _configSync.AddConfigEntry(configEntry);
      syncedConfigEntry.SynchronizedConfig = _synchronizedConfig;

      return configEntry;
    }
    
    private void ConfigWatcher()
    {
      FileSystemWatcher fileWatcher = new FileSystemWatcher(Paths.ConfigPath, configFileName);
      fileWatcher.Changed += OnConfigChanged;
      fileWatcher.Created += OnConfigChanged;
      fileWatcher.Renamed += OnConfigChanged;
      fileWatcher.IncludeSubdirectories = true;
      // Marshals watcher events through BepInEx's synchronizing object, so the reload handler runs
      // on the main thread rather than the watcher's thread.
      fileWatcher.SynchronizingObject = ThreadingHelper.SynchronizingObject;
      fileWatcher.EnableRaisingEvents = true;
    }
    
    private void OnConfigChanged(object sender, FileSystemEventArgs e)
    {
      // After a deletion or a rename away there is no file, so nothing is reloaded. Reload
      // failures such as malformed entries are logged instead of propagating.
      if (!File.Exists(configFileFullPath)) return;
      try
      {
        Logging.LogDebug("OnConfigChanged called..");
        Config.Reload();
      }
      catch
      {
        Logging.LogError("There was an issue loading your " + configFileName);
        Logging.LogError("Please check you config entries for spelling and format!");
      }
    }

    public void Awake()
    {
      LocalizationManager.Localizer.Load();
      
      _serverConfigLocked = config("1- ServerSync", "Lock Configuration", Toggle.On, new ConfigDescription("If On, the configuration is locked and can be changed by server admins only."));
      // Registering the lock entry lets ServerSync keep synced values under server control while
      // it is On.
      _configSync.AddLockingConfigEntry(_serverConfigLocked);

      _dropMin = config("2- General", "Drop Min", 1, new ConfigDescription("Minimum drop amount.\n(Needs logout to take effect)", new AcceptableValueRange<int>(0, 25)));
      _dropMax = config("2- General", "Drop Max", 3, new ConfigDescription("Maximum drop amount.\n(Needs logout to take effect)", new AcceptableValueRange<int>(0, 25)));
      // Chance is a fraction from 0 to 1. At 0, the drop patch adds nothing.
      _dropChance = config("2- General", "Drop Chance", 1f, new ConfigDescription("Percentage chance that a monster will drop the loot.\nSet to 0 disable pumpkin drop from creatures.\n(Needs logout to take effect)", new AcceptableValueRange<float>(0f, 1f)));
      _dropPerPlayer = config("2- General", "One Per Player", false, new ConfigDescription("Whether to drop one per player.\n(Needs logout to take effect)"));
      _dropMultiplier = config("2- General", "Level Multiplier", true, new ConfigDescription("Should drop be multiplied by monsters level.\n(Needs logout to take effect)"));
      _dropScale = config("2- General", "Scale", false, new ConfigDescription("Still no idea about this one, probably dont change it.\n(Needs logout to take effect)"));
      SetupPrefabs.Init();
      PrefabSetup.Init();
      // Patches are applied only after all drop entries are bound, because the drop postfix reads
      // them.
      _harmony.PatchAll(Assembly.GetExecutingAssembly());
      ConfigWatcher();
    }

    private void OnDestroy()
    {
        // Writes the current config values back to the file on shutdown.
        Config.Save();
    }
	}
}
