/*
 * Event interface invoked only through IDispatch; the source picks each callback by DispId, so
 * these numbers must match what it fires.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6CC8A97D-34A0-4A22-82B5-3F75947312C2"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFPGetSampleXEvents
    {
        /// <summary>
        /// pSample is received as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Done([In, MarshalAs(UnmanagedType.IDispatch)] object pSample);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void DevDisconnected();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void DevConnected();

        /// <summary>
        /// errcode carries the failure as an AIErrors value.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Error([In] AIErrors errcode);
    }
}
