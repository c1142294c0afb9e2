/*
 * Node with forward and backward links, an active flag and a 16-bit unsigned index.
 */
using System;
namespace App.Singletons {
sealed class ListNode
{
public bool IsActive;
public ushort Index;
public ListNode Next;
public ListNode Previous;
}
}
