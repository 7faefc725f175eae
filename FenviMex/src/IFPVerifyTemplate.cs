/*
 * Imported dual COM interface extending IFPVerifyTemplateX with six calls, each forwarded by the
 * runtime to the object and returning AIErrors.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Early-bound calls use vtable slots in declaration order and late-bound calls use the
    /// DispIds, so both must stay unchanged.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("43297C75-9150-4B36-9E07-5A1CA35C2403")]
    public interface IFPVerifyTemplate : IFPVerifyTemplateX
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors SetHost([In, MarshalAs(UnmanagedType.BStr)] string vHost);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        AIErrors CreateOp();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors Run([In, MarshalAs(UnmanagedType.Struct), Optional] object Val);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors Cancel();

        /// <summary>
        /// hWnd is passed as a 32-bit int.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors SetDevicePriority([In] AIDevPriorities Priority, [In] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        AIErrors SelectDevice([In, MarshalAs(UnmanagedType.BStr)] string serNum);
    }
}
