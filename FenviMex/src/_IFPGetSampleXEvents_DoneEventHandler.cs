/*
 * Handler for Done, receiving pSample marshaled as an IDispatch object.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFPGetSampleXEvents_DoneEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pSample);
}
