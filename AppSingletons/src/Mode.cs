/*
 * Two-value enum numbered from 1, so its default of zero matches neither member.
 */
namespace App.Singletons {
enum Mode
{
Primary = 1,
Secondary = 2,
}
}
