/*
 * Dispatch-only callback interface with four events raised by DispId; Done reports a bool, an
 * Array passed by reference and an AISecureModeMask value.
 */
namespace FenviMex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Only the DispIds bind source events to these members, so they must not change.
    /// </summary>
    [ComImport, Guid("4FC0D57B-21D8-11D4-87E0-0050DA196853"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFPVerifyTemplateXEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Done([In] bool VerifyOk, [In] ref Array pInfo, [In] AISecureModeMask Val);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void DevDisconnected();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void DevConnected();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Error([In] AIErrors errcode);
    }
}
