/*
 * Rescales the value Ability.GetCooldown returns by the configured percentage, using fixed-point
 * arithmetic.
 */
using BoplFixedMath;
using HarmonyLib;

namespace CooldownConfig;

[HarmonyPatch(typeof(Ability), "GetCooldown")]
internal static class Ability_GetCooldown_Patch
{
    public static void Postfix(ref Fix __result)
    {
        __result = __result * (Fix)Plugin.CooldownPercent.Value / (Fix)100L;
    }
}
