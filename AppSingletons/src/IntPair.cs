/*
 * Value type holding two integers, Start and End; assigning it copies both.
 */
namespace App.Singletons {
struct IntPair
{
public int Start;
public int End;
}
}
