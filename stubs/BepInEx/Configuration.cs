// Stand-in for the BepInEx loader's settings: a settings file that is read and written for real,
// one "Key = Value" line an entry under its "[Section]", with the entry's description above it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BepInEx.Configuration;

public sealed record ConfigDefinition(string Section, string Key);

public class ConfigDescription(string description, AcceptableValueBase? acceptableValues = null, params object[] tags)
{
    public string Description { get; } = description;
    public AcceptableValueBase? AcceptableValues { get; } = acceptableValues;
    public object[] Tags { get; } = tags;
}

public abstract class AcceptableValueBase
{
    public abstract object Clamp(object value);
    public abstract string ToDescriptionString();
}

public class AcceptableValueRange<T>(T minValue, T maxValue) : AcceptableValueBase where T : IComparable
{
    public T MinValue { get; } = minValue;
    public T MaxValue { get; } = maxValue;

    public override object Clamp(object value) =>
        MinValue.CompareTo(value) > 0 ? MinValue : MaxValue.CompareTo(value) < 0 ? MaxValue : value;

    public override string ToDescriptionString() =>
        $"# Acceptable value range: From {ConfigEntryBase.Serialize(MinValue)} to {ConfigEntryBase.Serialize(MaxValue)}";
}

public abstract class ConfigEntryBase(ConfigDefinition definition, Type settingType, object defaultValue, ConfigDescription description)
{
    public ConfigDefinition Definition { get; } = definition;
    public Type SettingType { get; } = settingType;
    public object DefaultValue { get; } = defaultValue;
    public ConfigDescription Description { get; } = description;
    public abstract object BoxedValue { get; set; }

    public string GetSerializedValue() => Serialize(BoxedValue);

    /// <summary>
    /// Throws a FormatException (or an ArgumentException for an enum) on a value that can't be
    /// read as the entry's type.
    /// </summary>
    public void SetSerializedValue(string value) =>
        BoxedValue = SettingType.IsEnum ? Enum.Parse(SettingType, value, true) : Convert.ChangeType(value, SettingType, CultureInfo.InvariantCulture);

    internal static string Serialize(object value) => value switch
    {
        bool flag => flag ? "true" : "false",
        IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
        _ => value.ToString() ?? ""
    };
}

public sealed class ConfigEntry<T>(ConfigDefinition definition, T defaultValue, ConfigDescription description)
    : ConfigEntryBase(definition, typeof(T), defaultValue!, description)
{
    private T value = defaultValue;

    /// <summary>
    /// A value outside the entry's acceptable values is clamped to them.
    /// </summary>
    public T Value
    {
        get => value;
        // Setting a value here neither raises a change event nor writes the file, unlike BepInEx,
        // whose entries raise SettingChanged and save the file on each set while SaveOnConfigSet
        // is on.
        set => this.value = (T)(Description.AcceptableValues?.Clamp(value!) ?? value!);
    }

    public override object BoxedValue
    {
        get => Value!;
        set => Value = (T)value;
    }
}

public class ConfigFile
{
    private readonly Dictionary<ConfigDefinition, ConfigEntryBase> entries = new();
    /// <summary>
    /// The values as the file holds them, also those of entries that are not bound yet.
    /// </summary>
    private readonly Dictionary<ConfigDefinition, string> fileValues = new();

    public ConfigFile(string configPath, bool saveOnInit)
    {
        ConfigFilePath = configPath;
        if (File.Exists(configPath)) { Reload(); }
        else if (saveOnInit) { Save(); }
    }

    public string ConfigFilePath { get; }

    /// <summary>
    /// Takes the file's value where it has one that can be read, and adds a new entry to the file.
    /// </summary>
    public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription)
    {
        lock (entries)
        {
            ConfigDefinition definition = new(section, key);
            if (entries.TryGetValue(definition, out ConfigEntryBase? bound)) { return (ConfigEntry<T>)bound; }

            ConfigEntry<T> entry = new(definition, defaultValue, configDescription);
            entries[definition] = entry;
            if (!fileValues.TryGetValue(definition, out string? text)) { Save(); }
            else
            {
                try { entry.SetSerializedValue(text); }
                catch (Exception e) when (e is FormatException or ArgumentException or OverflowException) { }
            }
            return entry;
        }
    }

    /// <summary>
    /// Reads the file again into the bound entries; throws on a value that can't be read.
    /// </summary>
    public void Reload()
    {
        lock (entries)
        {
            fileValues.Clear();
            string section = "";
            foreach (string line in File.ReadAllLines(ConfigFilePath).Select(line => line.Trim()))
            {
                int split = line.IndexOf('=');
                if (line.StartsWith('[') && line.EndsWith(']')) { section = line[1..^1]; }
                else if (!line.StartsWith('#') && split > 0) { fileValues[new(section, line[..split].Trim())] = line[(split + 1)..].Trim(); }
            }
            foreach ((ConfigDefinition definition, string text) in fileValues)
            {
                // A value that can't be read throws here and stops the reload partway, unlike
                // BepInEx, where SetSerializedValue logs a warning and keeps the entry's current
                // value.
                if (entries.TryGetValue(definition, out ConfigEntryBase? entry)) { entry.SetSerializedValue(text); }
            }
        }
    }

    public void Save()
    {
        lock (entries)
        {
            foreach (ConfigEntryBase entry in entries.Values) { fileValues[entry.Definition] = entry.GetSerializedValue(); }
            StringBuilder text = new();
            foreach (IGrouping<string, ConfigDefinition> section in fileValues.Keys.GroupBy(d => d.Section).OrderBy(s => s.Key, StringComparer.Ordinal))
            {
                text.Append('[').Append(section.Key).AppendLine("]");
                foreach (ConfigDefinition definition in section.OrderBy(d => d.Key, StringComparer.Ordinal))
                {
                    text.AppendLine();
                    if (entries.TryGetValue(definition, out ConfigEntryBase? entry))
                    {
                        foreach (string line in entry.Description.Description.Split('\n')) { text.Append("## ").AppendLine(line); }
                        text.Append("# Setting type: ").AppendLine(entry.SettingType.Name);
                        text.Append("# Default value: ").AppendLine(ConfigEntryBase.Serialize(entry.DefaultValue));
                        if (entry.Description.AcceptableValues != null) { text.AppendLine(entry.Description.AcceptableValues.ToDescriptionString()); }
                    }
                    text.Append(definition.Key).Append(" = ").AppendLine(fileValues[definition]);
                }
                text.AppendLine();
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(ConfigFilePath))!);
            File.WriteAllText(ConfigFilePath, text.ToString());
        }
    }
}
