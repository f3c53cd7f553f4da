/*
 * Declares a parameterless, void-returning delegate type in the FenveTor namespace.
 */
namespace FenveTor
{
    delegate void ThreadHasFinishDelegateHandler();
}
