/*
 * Declares a callback type that takes no arguments and returns no value.
 */
namespace ModTool
{
    public delegate void WaitDelegate();
}
