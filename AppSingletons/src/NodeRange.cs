/*
 * Holds two ListNode references, Head and Tail, and both start as null.
 */
namespace App.Singletons {

sealed class NodeRange
{
public ListNode Head;
public ListNode Tail;
}
}
