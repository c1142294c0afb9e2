/*
 * Three sealed classes hold one shared instance each; only Keystone's field is public.
 */
namespace App.Singletons {
sealed class Ingot
{
internal static Ingot Instance = new Ingot();
}

sealed class Jewel
{
internal static Jewel Instance = new Jewel();
}

sealed class Keystone
{
public static Keystone Instance = new Keystone();
}
}
