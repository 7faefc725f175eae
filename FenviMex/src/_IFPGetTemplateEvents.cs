/*
 * Dispatch-only callback interface the source invokes by DispId; beyond Done, connection and Error
 * callbacks it adds SampleReady with an IDispatch object and SampleQuality with an AISampleQuality
 * value.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Because calls arrive through IDispatch::Invoke, DispIds 1 to 6 must stay as declared; member
    /// order does not matter here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B163C653-1417-45A1-B993-C5F669112585")]
    public interface _IFPGetTemplateEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Done([In, MarshalAs(UnmanagedType.IDispatch)] object pTemplate);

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
