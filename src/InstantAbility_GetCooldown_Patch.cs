/*
 * Same scaling for InstantAbility; e.g. a 3 cooldown at 50 becomes 3*50/100 = 1.5.
 */
using BoplFixedMath;
using HarmonyLib;

namespace CooldownConfig;

[HarmonyPatch(typeof(InstantAbility), "GetCooldown")]
internal static class InstantAbility_GetCooldown_Patch
{
    public static void Postfix(ref Fix __result)
    {
        __result = __result * (Fix)Plugin.CooldownPercent.Value / (Fix)100L;
    }
}
