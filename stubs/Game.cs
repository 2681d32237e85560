// Plain stand-in for the game, which can't be had here.
using System.Globalization;
using System.Numerics;
using System.Runtime.CompilerServices;
using BoplFixedMath;

public class Ability(Fix cooldown)
{
    // Not inlined, so that callers always reach the patched method.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Fix GetCooldown() => cooldown;
}

public class InstantAbility(Fix cooldown)
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Fix GetCooldown() => cooldown;
}

namespace BoplFixedMath
{
    // Q32.32 fixed point.
    public readonly struct Fix(long raw)
    {
        readonly long raw = raw;

        public static explicit operator Fix(long value) => new(value << 32);
        public static Fix operator *(Fix a, Fix b) => new((long)((BigInteger)a.raw * b.raw >> 32));
        public static Fix operator /(Fix a, Fix b) => new((long)(((BigInteger)a.raw << 32) / b.raw));
        public override string ToString() => ((decimal)raw / (1L << 32)).ToString(CultureInfo.InvariantCulture);
    }
}
