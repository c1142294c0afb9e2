/*
 * Four ordered levels numbered 0 to 3, so Minimal is the default value.
 */
namespace App.Singletons {

enum Priority
{
Minimal,
Low,
High,
Maximum,
}
}
