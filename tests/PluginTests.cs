/*
 * Checks that the plugin scales both ability kinds' cooldown of 4 by the configured percent,
 * rewriting its config file between loads.
 */
using System.Reflection;
using BoplFixedMath;
using CooldownConfig;
using HarmonyLib;
using Xunit;

public class PluginTests
{
    const string ConfigPath = "BepInEx/config/com.Bravirel.CooldownConfig.cfg";

    [Fact]
    public void ScalesBothCooldownsByTheConfiguredPercent()
    {
        // No config file exists here yet, so the first load writes the default.
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);

        Assert.Equal("0 0", Load());
        Assert.Contains("CooldownPercent = 0", File.ReadAllText(ConfigPath));

        File.WriteAllText(ConfigPath, "[Gameplay]\nCooldownPercent = 25\n");
        Assert.Equal("1 1", Load());

        File.WriteAllText(ConfigPath, "[Gameplay]\nCooldownPercent = 150\n");
        // 150 percent of 4 would be 6, so expecting 4 means the setting is capped at 100.
        Assert.Equal("4 4", Load());
    }

    // Loads the plugin as its host does; both kinds of ability then hand back a cooldown of 4.
    static string Load()
    {
        // Drops patches from any earlier load before patching again.
        new Harmony("tests").UnpatchAll("com.Bravirel.CooldownConfig");
        typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new Plugin(), null);
        return $"{new Ability((Fix)4L).GetCooldown()} {new InstantAbility((Fix)4L).GetCooldown()}";
    }
}
