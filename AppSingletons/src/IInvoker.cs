/*
 * Declares one call that takes a target and an argument array and returns an object.
 */
namespace App.Singletons {
interface IInvoker
{
object Invoke(object target, object[] arguments);
}
}
