/*
 * Three sealed classes hold one shared instance each; only Harbor's field is public.
 */
namespace App.Singletons {
sealed class Forge
{
internal static Forge Instance = new Forge();
}

sealed class Glyph
{
internal static Glyph Instance = new Glyph();
}

sealed class Harbor
{
public static Harbor Instance = new Harbor();
}
}
