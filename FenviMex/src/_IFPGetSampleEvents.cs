/*
 * Dispatch-only event interface the unmanaged source calls back through IDispatch::Invoke,
 * delivering Done, connection changes and Error by DispId.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D8B14CB0-3795-41AD-B9FC-E0783163F3F4"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFPGetSampleEvents
    {
        /// <summary>
        /// pSample arrives as an IDispatch reference, so its members are reached late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Done([In, MarshalAs(UnmanagedType.IDispatch)] object pSample);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void DevDisconnected();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void DevConnected();

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Error([In] AIErrors errcode);
    }
}
