/*
 * Handler for Error, receiving the failure as an AIErrors value.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFPGetSampleXEvents_ErrorEventHandler([In] AIErrors errcode);
}
