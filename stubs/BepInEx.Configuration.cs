// Stand-in for BepInEx's config, which can't be had here: `key = value` under `[section]`.

namespace BepInEx.Configuration;

public class ConfigFile(string path)
{
    public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription description)
    {
        var current = "";
        foreach (var line in File.Exists(path) ? File.ReadAllLines(path) : [])
        {
            if (line.StartsWith('['))
                current = line.Trim().Trim('[', ']');
            else if (current == section && line.Split('=', 2) is [var name, var text] && name.Trim() == key)
            {
                var value = (T)Convert.ChangeType(text.Trim(), typeof(T));
                return new(description.AcceptableValues is AcceptableValueRange<T> range ? range.Clamp(value) : value);
            }
        }
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        // BepInEx also writes type, default and range lines here; this stub does not.
        File.AppendAllLines(path, [$"[{section}]", $"## {description.Description}", $"{key} = {defaultValue}", ""]);
        return new(defaultValue);
    }
}

public record ConfigEntry<T>(T Value);

public record ConfigDescription(string Description, object AcceptableValues);

public class AcceptableValueRange<T>(T min, T max)
{
    public T Clamp(T value) =>
        Comparer<T>.Default.Compare(value, min) < 0 ? min : Comparer<T>.Default.Compare(value, max) > 0 ? max : value;
}
