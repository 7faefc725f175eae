namespace FenviMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Lists the six events of the verify-template class, SampleReady and SampleQuality included;
    /// ComVisible(false) keeps this interface out of COM's view.
    /// </summary>
    [ComVisible(false)]
    public interface _IFPVerifyTemplateEvents_Event
    {
        event _IFPVerifyTemplateEvents_DoneEventHandler Done;
        event _IFPVerifyTemplateEvents_DevDisconnectedEventHandler DevDisconnected;
        event _IFPVerifyTemplateEvents_DevConnectedEventHandler DevConnected;
        event _IFPVerifyTemplateEvents_ErrorEventHandler Error;
        event _IFPVerifyTemplateEvents_SampleReadyEventHandler SampleReady;
        event _IFPVerifyTemplateEvents_SampleQualityEventHandler SampleQuality;
    }
}
