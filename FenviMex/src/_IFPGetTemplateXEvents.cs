/*
 * Dispatch-only callback interface with four events: Done with an IDispatch object, two connection
 * notices, and Error with AIErrors.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The source calls through IDispatch::Invoke, so only the DispIds, not names or order, bind
    /// events to these members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("C79C53A6-ECE2-4313-AA3B-BCBECE3A6483")]
    public interface _IFPGetTemplateXEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Done([In, MarshalAs(UnmanagedType.IDispatch)] object pTemplate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void DevDisconnected();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void DevConnected();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Error([In] AIErrors errcode);
    }
}
