/*
 * Screen that stores the native handle given to its constructor and implements
 * ITAxFuncScanEngineInterface.
 */
using TorneNex;

namespace RenraNo;

public class FSEngineScreen : TAxScreen, ITAxFuncScanEngineInterface
{
    private readonly nint HWNDProxy = 0;

    public FSEngineScreen(nint handle)
    {
        this.HWNDProxy = handle;
    }

    public void NewFunction(StopBase func)
    {
    }

    public void NewFunction(string func)
    {
    }
}
