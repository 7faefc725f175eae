/*
 * Handler for SampleReady, receiving pSample marshaled as an IDispatch object.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFPGetTemplateEvents_SampleReadyEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pSample);
}
