/*
 * Lists the managed events of the template class and is hidden from COM by ComVisible(false).
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface _IFPGetTemplateEvents_Event
    {
        event _IFPGetTemplateEvents_DoneEventHandler Done;
        event _IFPGetTemplateEvents_DevDisconnectedEventHandler DevDisconnected;
        event _IFPGetTemplateEvents_DevConnectedEventHandler DevConnected;
        event _IFPGetTemplateEvents_ErrorEventHandler Error;
        /// <summary>
        /// SampleReady and SampleQuality are not in the sample event interfaces, so only template
        /// handlers can attach to them.
        /// </summary>
        event _IFPGetTemplateEvents_SampleReadyEventHandler SampleReady;
        event _IFPGetTemplateEvents_SampleQualityEventHandler SampleQuality;
    }
}
