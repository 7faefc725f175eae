/*
 * Lists the four managed events of the sample class; ComVisible(false) keeps this interface out of
 * what COM sees.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface _IFPGetSampleEvents_Event
    {
        event _IFPGetSampleEvents_DoneEventHandler Done;
        event _IFPGetSampleEvents_DevDisconnectedEventHandler DevDisconnected;
        event _IFPGetSampleEvents_DevConnectedEventHandler DevConnected;
        event _IFPGetSampleEvents_ErrorEventHandler Error;
    }
}
