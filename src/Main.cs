/*
 * Sets up a BepInEx plugin. On load it binds a 0–100 cooldown percentage setting, applies the
 * Harmony patches in this assembly, and logs a banner and the value. The GetCooldown postfixes
 * read the static CooldownPercent entry, so it is assigned before PatchAll.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;

namespace CooldownConfig;

[BepInPlugin(Constants.ModId, Constants.ModName, Constants.ModVersion)]
public class Plugin : BaseUnityPlugin
{
    /// <summary>
    /// Stays null until Awake binds it; null! only silences the nullable warning.
    /// </summary>
    internal static ConfigEntry<int> CooldownPercent = null!;

    private void Awake()
    {
        // Defaults to 0, which removes cooldowns. AcceptableValueRange keeps the value within 0 to
        // 100, so the postfix multiplier runs from 0 to 1.
        CooldownPercent = Config.Bind(
            "Gameplay",
            "CooldownPercent",
            0,
            new ConfigDescription(
                "Ability cooldowns as a percentage of normal. 0 = no cooldowns, 100 = normal.",
                new AcceptableValueRange<int>(0, 100)));

        var harmony = new Harmony(Constants.ModId);
        // Finds each [HarmonyPatch] class in this assembly, including both GetCooldown postfixes.
        harmony.PatchAll();

        Logger.LogInfo("\n" + Constants.Banner);
        Logger.LogInfo($"Cooldowns set to {CooldownPercent.Value}%");
    }
}

internal static class Constants
{
    public const string ModVersion = "1.0.0";
    public const string ModAuthor = "Bravirel";
    public const string ModName = "CooldownConfig";
    /// <summary>
    /// Also names the Harmony instance created in Awake.
    /// </summary>
    public const string ModId = "com.Bravirel.CooldownConfig";

    /// <summary>
    /// Written to the log once by Awake, after a newline so it starts on its own line.
    /// </summary>
    public const string Banner = """
        +-----------------------------------------------------------------------------------------------------------+
        |                                                                                                           |
        |  ______________  _______________ __    __  _____________  __   ______  _________________________________  |
        |  ___  ____/_  / / /_  ____/__  //_/    _ \/ /_  __ \_  / / /   ___   |/  /__    |__  __ \__  /___  ____/  |
        |  __  /_   _  / / /_  /    __  ,<       __  /_  / / /  / / /    __  /|_/ /__  /| |_  /_/ /_  / __  __/     |
        |  _  __/   / /_/ / / /___  _  /| |      _  / / /_/ // /_/ /     _  /  / / _  ___ |  ____/_  /___  /___     |
        |  /_/      \____/  \____/  /_/ |_|      /_/  \____/ \____/      /_/  /_/  /_/  |_/_/     /_____/_____/     |
        |                                                                                                           |
        +-----------------------------------------------------------------------------------------------------------+
        """;
}
