#:project ../src/CooldownConfig.csproj
#:property PublishAot=false
// Does the host's part: loads the plugin as the engine does, then prints each given cooldown as abilities hand it back.
using System.Reflection;
using BoplFixedMath;
using CooldownConfig;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new Plugin(), null);
foreach (var arg in args)
{
    var cooldown = (Fix)long.Parse(arg);
    Console.WriteLine($"{arg}: Ability {new Ability(cooldown).GetCooldown()}, InstantAbility {new InstantAbility(cooldown).GetCooldown()}");
}
