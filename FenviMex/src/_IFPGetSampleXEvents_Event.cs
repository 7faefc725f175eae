/*
 * Lists the four managed events of the X sample class; ComVisible(false) keeps this interface out
 * of what COM sees.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface _IFPGetSampleXEvents_Event
    {
        event _IFPGetSampleXEvents_DoneEventHandler Done;
        event _IFPGetSampleXEvents_DevDisconnectedEventHandler DevDisconnected;
        event _IFPGetSampleXEvents_DevConnectedEventHandler DevConnected;
        event _IFPGetSampleXEvents_ErrorEventHandler Error;
    }
}
