/*
 * Dispatch-only callback interface the source invokes by DispId with four events: Done carrying an
 * IDispatch object, two connection changes, and Error.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("4FC0D575-21D8-11D4-87E0-0050DA196853"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFPRegisterTemplateXEvents
    {
        /// <summary>
        /// pTemplate is an IDispatch reference, so its members are reached late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Done([In, MarshalAs(UnmanagedType.IDispatch)] object pTemplate);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void DevDisconnected();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void DevConnected();

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Error([In] AIErrors errcode);
    }
}
