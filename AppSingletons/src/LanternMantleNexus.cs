/*
 * Three sealed classes hold one shared instance each; only Nexus's field is public.
 */
namespace App.Singletons {
sealed class Lantern
{
internal static Lantern Instance = new Lantern();
}

sealed class Mantle
{
internal static Mantle Instance = new Mantle();
}

sealed class Nexus
{
public static Nexus Instance = new Nexus();
}
}
