/*
 * Declares the managed event interface through which .NET code subscribes to four events raised by
 * a COM object's _IFPGetTemplateXEvents source interface.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface links these events to the source interface and the provider class, which
    /// connects each handler added or removed to the COM connection point.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_IFPGetTemplateXEvents), typeof(_IFPGetTemplateXEvents_EventProvider))]
    public interface _IFPGetTemplateXEvents_Event
    {
        event _IFPGetTemplateXEvents_DoneEventHandler Done;
        event _IFPGetTemplateXEvents_DevDisconnectedEventHandler DevDisconnected;
        event _IFPGetTemplateXEvents_DevConnectedEventHandler DevConnected;
        event _IFPGetTemplateXEvents_ErrorEventHandler Error;
    }
}
