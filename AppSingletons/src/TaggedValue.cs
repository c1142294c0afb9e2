/*
 * Pairs a Priority rank with an object payload; by default the rank is Minimal and the payload is
 * null.
 */
namespace App.Singletons {

struct TaggedValue
{
public Priority Rank;
public object Payload;
}
}
