namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface _IFPRegisterTemplateEvents_Event
    {
        /// <summary>
        /// Holds the six events of the register-template class and is hidden from COM by
        /// ComVisible(false); SampleReady and SampleQuality are on top of the four common events.
        /// </summary>
        event _IFPRegisterTemplateEvents_DoneEventHandler Done;
        event _IFPRegisterTemplateEvents_DevDisconnectedEventHandler DevDisconnected;
        event _IFPRegisterTemplateEvents_DevConnectedEventHandler DevConnected;
        event _IFPRegisterTemplateEvents_ErrorEventHandler Error;
        event _IFPRegisterTemplateEvents_SampleReadyEventHandler SampleReady;
        event _IFPRegisterTemplateEvents_SampleQualityEventHandler SampleQuality;
    }
}
