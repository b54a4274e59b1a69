/*
 * Declares a contract for adding a function, given either as a StopBase object or as a string.
 */
namespace TorneNex
{
    public interface ITAxFuncScanEngineInterface
    {
        void NewFunction(StopBase func);
        void NewFunction(string func);
    }
}
