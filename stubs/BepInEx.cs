// Stand-in for BepInEx's plugin host, which can't be had here.
using System.Reflection;
using BepInEx.Configuration;

namespace BepInEx;

[AttributeUsage(AttributeTargets.Class)]
public class BepInPlugin(string guid, string name, string version) : Attribute
{
    public string GUID => guid;
    public string Name => name;
    public string Version => version;
}

public abstract class BaseUnityPlugin
{
    protected BaseUnityPlugin()
    {
        var plugin = GetType().GetCustomAttribute<BepInPlugin>()!;
        // Relative to the working directory here; BepInEx uses its own config path instead.
        Config = new ConfigFile(Path.Combine("BepInEx", "config", plugin.GUID + ".cfg"));
        Logger = new LogSource(plugin.Name);
    }

    public ConfigFile Config { get; }
    protected LogSource Logger { get; }
}

public class LogSource(string name)
{
    public void LogInfo(string message) => Console.WriteLine($"[Info   :{name}] {message}");
}
