/*
 * Declares an empty public class that has no members at all.
 */
namespace BrivaZa
{
    public class PlaceholderClass
    {
    }
}
