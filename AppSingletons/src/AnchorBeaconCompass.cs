/*
 * Three sealed classes each hold one shared instance in a public static field.
 */
namespace App.Singletons {
sealed class Anchor
{
public static Anchor Instance = new Anchor();
}

sealed class Beacon
{
public static Beacon Instance = new Beacon();
}

sealed class Compass
{
public static Compass Instance = new Compass();
}
}
