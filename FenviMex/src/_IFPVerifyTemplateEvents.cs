/*
 * Dispatch-only event interface whose Done callback reports a bool result, an Array by reference
 * and an AISecureModeMask, alongside sample, quality, connection and error callbacks raised by
 * DispId.
 */
namespace FenviMex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("AD720E9F-0D15-4E92-BBFE-9F546E5948B4"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFPVerifyTemplateEvents
    {
        /// <summary>
        /// pInfo is received by reference as an Array whose element type and length are set by the
        /// source, so handlers should check both before reading it.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Done([In] bool VerifyOk, [In] ref Array pInfo, [In] AISecureModeMask Val);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void DevDisconnected();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void DevConnected();

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Error([In] AIErrors errcode);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void SampleReady([In, MarshalAs(UnmanagedType.IDispatch)] object pSample);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void SampleQuality([In] AISampleQuality Quality);
    }
}
