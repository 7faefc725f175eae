/*
 * Handler for Done: a bool result, pInfo as an Array by reference, and an AISecureModeMask.
 */
namespace FenviMex
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFPVerifyTemplateXEvents_DoneEventHandler([In] bool VerifyOk, [In] ref Array pInfo, [In] AISecureModeMask Val);
}
