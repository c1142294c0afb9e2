/// <summary>
/// Empty internal class with no members, so it holds no state or behavior.
/// </summary>
internal class Module1
{
}
