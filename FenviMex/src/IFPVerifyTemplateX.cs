/*
 * Imported dual COM interface derived from IFPOperBaseX; its six calls go to the unmanaged object
 * and report status as AIErrors.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport]
    [Guid("4FC0D579-21D8-11D4-87E0-0050DA196853"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFPVerifyTemplateX : IFPOperBaseX
    {
        /// <summary>
        /// vHost and serNum are marshaled as BSTR strings, so each call converts the managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        AIErrors SetHost([In, MarshalAs(UnmanagedType.BStr)] string vHost);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        AIErrors CreateOp();

        /// <summary>
        /// Val is marshaled as a VARIANT and is marked optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        AIErrors Run([In, MarshalAs(UnmanagedType.Struct), Optional] object Val);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors Cancel();

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors SetDevicePriority([In] AIDevPriorities Priority, [In] int hWnd);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors SelectDevice([In, MarshalAs(UnmanagedType.BStr)] string serNum);
    }
}
