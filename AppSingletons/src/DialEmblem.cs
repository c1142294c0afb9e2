/*
 * Two sealed classes each hold one shared instance in an internal static field.
 */
namespace App.Singletons {
sealed class Dial
{
internal static Dial Instance = new Dial();
}

sealed class Emblem
{
internal static Emblem Instance = new Emblem();
}
}
