/*
 * Two sealed classes each hold one shared instance in an internal static field.
 */
namespace App.Singletons {

sealed class Orchard
{
internal static Orchard Instance = new Orchard();
}

sealed class Pylon
{
internal static Pylon Instance = new Pylon();
}
}
