/*
 * Dispatch-only event interface whose six callbacks the source raises by DispId: Done and
 * SampleReady pass IDispatch objects, SampleQuality an AISampleQuality value, Error an AIErrors
 * code, and two report connection changes.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Changing a DispId stops that event from reaching this member, since dispatch binds by number
    /// rather than by name.
    /// </summary>
    [ComImport, Guid("BF015FB2-0034-4E8B-9CFB-FE8CE0362AAB"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFPRegisterTemplateEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Done([In, MarshalAs(UnmanagedType.IDispatch)] object pTemplate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void DevDisconnected();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void DevConnected();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Error([In] AIErrors errcode);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void SampleReady([In, MarshalAs(UnmanagedType.IDispatch)] object pSample);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void SampleQuality([In] AISampleQuality Quality);
    }
}
