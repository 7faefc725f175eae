namespace FenviMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Lists only the four common events for the X register-template class, with no sample events,
    /// and is hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public interface _IFPRegisterTemplateXEvents_Event
    {
        event _IFPRegisterTemplateXEvents_DoneEventHandler Done;
        event _IFPRegisterTemplateXEvents_DevDisconnectedEventHandler DevDisconnected;
        event _IFPRegisterTemplateXEvents_DevConnectedEventHandler DevConnected;
        event _IFPRegisterTemplateXEvents_ErrorEventHandler Error;
    }
}
