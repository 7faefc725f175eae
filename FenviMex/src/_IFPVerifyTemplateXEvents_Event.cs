namespace FenviMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Lists only the four common events for the X verify-template class; ComVisible(false) keeps
    /// it hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public interface _IFPVerifyTemplateXEvents_Event
    {
        event _IFPVerifyTemplateXEvents_DoneEventHandler Done;
        event _IFPVerifyTemplateXEvents_DevDisconnectedEventHandler DevDisconnected;
        event _IFPVerifyTemplateXEvents_DevConnectedEventHandler DevConnected;
        event _IFPVerifyTemplateXEvents_ErrorEventHandler Error;
    }
}
